/*
 * Code-behind for the file details view. MEF builds it, and a write-only property import sets the
 * FileDetailsViewModel as its DataContext.
 */
namespace VisualizeModule.Views
{
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;

    using global::RalnoVan.ReportBuilder.Models;

    using VisualizeModule.ViewModels;

    /// <summary>
    /// Interaction logic for FileDetailsView.xaml
    /// </summary>
    [Export]
    public partial class FileDetailsView : UserControl, IReportControlsHost
    {
        public FileDetailsView()
        {
            this.InitializeComponent();
        }

        [Import]
        private FileDetailsViewModel ViewModel { set { this.DataContext = value; } }
    }
}
