/*
 * Data table view exported under its own type for ParentAssociatedDataTableView to import. It
 * takes an AssociatedDataTableViewModel as DataContext and keeps one DataGridSettingsHandler and a
 * string identifier.
 */
using RalnoVan.Infrastructure.Windows.Services;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using SharedVisualizationModule;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for ClientAssociatedDataTableView.xaml
    /// </summary>
    [Export]
    public partial class ClientAssociatedDataTableView : UserControl
    {
        public ClientAssociatedDataTableView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting DataContext here rebinds every XAML binding in this view that inherits it.
        /// </summary>
        [Import]
        private AssociatedDataTableViewModel itsViewModel
        {
            set { DataContext = value; }
        }

        private DataGridSettingsHandler dataGridSettingsHandler;

        private string ItsGuid;
    }
}
