/*
 * Code-behind for the packet data grid. MEF sets the injected PacketDataTableViewModel as the
 * control's DataContext, and OnImportsSatisfied runs once all imports are in place.
 * PacketsTableColumnData groups a grid column with its context menu item, header text and default
 * visibility, so the lookup dictionaries can tie menu items to columns.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using RalnoVan.ReportBuilder.Models;
using RalnoVan.UnilyticsLogger.Interfaces;
using PacketsModule.ViewModels;
using System.Windows.Controls.Primitives;
using PacketModel;
using PacketsModule.Properties;

namespace PacketsModule.Views
{
    /// <summary>
    /// Interaction logic for PacketDataTableView.xaml
    /// </summary>
    [Export]
    public partial class PacketDataTableView : UserControl, IReportControlsHost, IPartImportsSatisfiedNotification
    {
        private PacketsTableSettingsHandler _itsPacketsTableSettingsHandler;
        private readonly IUnilyticsLogger _logger;
        private Dictionary<string, PacketsTableColumnData> _packetColumnsDictionary;
        /// <summary>
        /// MenuItem is a DependencyObject, whose Equals and GetHashCode are sealed to reference
        /// identity. A lookup therefore needs the very same menu item instance that was added.
        /// </summary>
        private Dictionary<MenuItem, PacketDescriptorValueEnum> _menuHeaderDictionary;

        /// <summary>
        /// Write-only import. Assigning it replaces the DataContext, so bindings in the XAML
        /// resolve against the injected view model.
        /// </summary>
        [Import]
        PacketDataTableViewModel ViewModel { set => DataContext = value; }

        /// <summary>
        /// Nothing is known to be done once the imports are set.
        /// </summary>
        public void OnImportsSatisfied()
        {
        }
    }

    /// <summary>
    /// A plain holder with no change notification. Keeping the column, its menu item and the header
    /// in step is up to whatever code fills it.
    /// </summary>
    public class PacketsTableColumnData
    {
        private DataGridColumn _itsColumn;
        private System.Windows.Controls.MenuItem _itsMenuItem;
        private string _itsHeaderString;
        private bool _itsDefaultVisibility;

        public DataGridColumn ItsColumn
        {
            get { return _itsColumn; }
            set { _itsColumn = value; }
        }

        public MenuItem ItsMenuItem
        {
            get { return _itsMenuItem; }
            set { _itsMenuItem = value; }
        }

        public string ItsHeaderString
        {
            get { return _itsHeaderString; }
            set { _itsHeaderString = value; }
        }

        /// <summary>
        /// Defaults to false until assigned, so a column entry left unset counts as hidden by
        /// default.
        /// </summary>
        public bool ItsDefaultVisibility
        {
            get { return _itsDefaultVisibility; }
            set { _itsDefaultVisibility = value; }
        }
    }
    
}
