/*
 * Paging control exported under its own type and imported by SharedViewsDistributor. MEF supplies
 * its FilePagingViewModel, which the import setter makes the DataContext.
 */
using RalnoVan.UnilyticsLogger;
using Microsoft.Practices.Prism.ViewModel;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for FilePagingView.xaml
    /// </summary>
    [Export]
    public partial class FilePagingView : UserControl
    {
        public FilePagingView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter only assigns DataContext and keeps no other reference to the view model.
        /// </summary>
        [Import(typeof(ViewModels.FilePagingViewModel))]
        private ViewModels.FilePagingViewModel itsViewModel
        {
            set { DataContext = value; }
        }
    }
}
