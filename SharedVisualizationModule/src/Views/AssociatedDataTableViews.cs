using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace SharedVisualizationModule.Views
{
    // Child tables that ParentAssociatedDataTableView imports beside the BSSID, client and
    // subframe tables.

    [Export]
    public class EssidAssociatedDataTableView : UserControl
    {
    }

    [Export]
    public class RadioAssociatedDataTableView : UserControl
    {
    }
}
