/*
 * Container view for the active selection, exported under its own type and imported by
 * SharedViewsDistributor; it implements IReportControlsHost. It holds child views for root, ESSID,
 * radio, BSSID, client and subframe selections. Dependency properties carry the root, BSSID group,
 * BSSID, client and subframe nodes, and it also has a container name and a visibility flag.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using RalnoVan.ReportBuilder;
using RalnoVan.ReportBuilder.Models;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    [Export]
    public partial class ParentActiveSelectionView : UserControl, IReportControlsHost
    {
        public ParentActiveSelectionView()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty BssidNodeProperty;

        public static readonly DependencyProperty ClientNodeProperty;
        
        public static readonly DependencyProperty BssidGroupNodeProperty;

        public static readonly DependencyProperty SubframeNodeProperty;

        public static readonly DependencyProperty RootNodeProperty;

        /// <summary>
        /// Readonly child views can be assigned only in a constructor or field initializer;
        /// itsRadioView is not readonly and can be replaced later.
        /// </summary>
        private readonly BssidActiveSelectionView itsBssidView;
        private readonly ClientActiveSelectionView itsClientView;
        private readonly EssidActiveSelectionView itsEssidView;
        private readonly RootActiveSelectionView itsRootView;
        private readonly ClientActiveSelectionView itsSubframeView;

        private RadioActiveSelectionView itsRadioView;

        private string itsContainerName;

        public string ItsContainerName
        {
            get;
            set;
        }

        public bool ItsContainerVisiblityFlag
        {
            get;
            set;
        }
        
        /// <summary>
        /// Unlike the other views here, this one stores the imported view model in the property
        /// instead of writing it to DataContext.
        /// </summary>
        [Import(typeof(ParentActiveSelectionViewModel))]
        private ParentActiveSelectionViewModel itsViewModel
        {
            get;
            set;
        }
    }
}
