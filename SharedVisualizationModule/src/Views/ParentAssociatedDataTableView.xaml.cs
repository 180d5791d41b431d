/*
 * Container for the associated data tables. MEF fills five child table views into private fields
 * and passes the AssociatedDataTableViewModel to DataContext. Dependency properties carry the
 * BSSID, client, BSSID group and subframe lists.
 */
using RalnoVan.ReportBuilder.Models;
using SharedVisualizationModule.ViewModels;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;

namespace SharedVisualizationModule.Views
{
    [Export]
    public partial class ParentAssociatedDataTableView : UserControl, IReportControlsHost
    {
        public ParentAssociatedDataTableView()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty BssidListProperty;

        public static readonly DependencyProperty ClientListProperty;

        public static readonly DependencyProperty BssidGroupListProperty;


        public static readonly DependencyProperty SubframeListProperty;

        /// <summary>
        /// Each child import needs a matching export; the BSSID, client and subframe views export
        /// their own types. MEF sets these fields after construction, so they are still null inside
        /// the constructor.
        /// </summary>
        [Import]
        private BssidAssociatedDataTableView bssidView;

        [Import]
        private ClientAssociatedDataTableView clientView;

        [Import]
        private EssidAssociatedDataTableView essidView;

        [Import]
        private RadioAssociatedDataTableView radioView;

        [Import]
        private SubframeAssociatedDataTableView subframeView;

        [Import(typeof(AssociatedDataTableViewModel))]
        private AssociatedDataTableViewModel viewModel
        {
            set { DataContext = value; }
        }
    }
}
