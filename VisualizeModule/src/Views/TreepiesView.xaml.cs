/*
 * Code-behind for the treepies view. MEF builds it, and a write-only import sets a
 * TreepieViewModel from the shared visualization module as its DataContext.
 */
namespace VisualizeModule.Views
{
    using System.ComponentModel.Composition;
    using System.Windows.Controls;

    using global::RalnoVan.ReportBuilder.Models;

    using global::SharedVisualizationModule.ViewModels;

    /// <summary>
    /// Interaction logic for TreepiesView.xaml
    /// </summary>
    [Export]
    public partial class TreepiesView : UserControl, IReportControlsHost, IReportDelegate
    {
        public TreepiesView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Get-only, so only a constructor of this class can assign it.
        /// </summary>
        public string ItsReportName { get; }

        [Import]
        private TreepieViewModel ViewModel { set { this.DataContext = value; } }
    }
}
