/*
 * Holds a logger, column data keyed by string, and an unsigned counter for the packets table
 * settings. It defines no behaviour.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using RalnoVan.UnilyticsLogger.Interfaces;
using SWF = System.Windows;

namespace PacketsModule.Views {
    public class PacketsTableSettingsHandler {
        #region private attributes
        readonly IUnilyticsLogger unilytics_logger;
        Dictionary<string, PacketsTableColumnData> columns;
        uint pushSettingTimer;
        #endregion
    }
}
