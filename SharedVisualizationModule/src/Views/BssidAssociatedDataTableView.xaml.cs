/*
 * Data table view exported to MEF under its own type and imported by
 * ParentAssociatedDataTableView. The imported AssociatedDataTableViewModel becomes its
 * DataContext, and it keeps two DataGridSettingsHandler references and a string identifier.
 */
using RalnoVan.Infrastructure.Windows.Services;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for BssidAssociatedDataTableView.xaml
    /// </summary>
    [Export]
    public partial class BssidAssociatedDataTableView : UserControl
    {

        public BssidAssociatedDataTableView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Private members can be MEF imports as well; this setter runs after construction.
        /// </summary>
        [Import]
        private AssociatedDataTableViewModel itsViewModel
        {
            set { DataContext = value; }
        }

        private DataGridSettingsHandler dataGridSettingsHandler;

        private DataGridSettingsHandler dataDataGridSettingsHandler;

        private string ItsGuid;
    }
}
