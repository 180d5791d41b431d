using System.Windows.Controls;

namespace SharedVisualizationModule.Views
{
    // The child views that ParentActiveSelectionView holds, one for each kind of selected node.

    public class BssidActiveSelectionView : UserControl
    {
    }

    public class ClientActiveSelectionView : UserControl
    {
    }

    public class EssidActiveSelectionView : UserControl
    {
    }

    public class RootActiveSelectionView : UserControl
    {
    }

    public class RadioActiveSelectionView : UserControl
    {
    }
}
