using System.Windows.Controls;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Chooses which treepie is shown; SlidieComboView gives it the TreepieSelectorViewModel.
    /// </summary>
    public class TreepieSelector : UserControl
    {
    }
}
