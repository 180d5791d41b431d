using System.Windows.Controls;
using Filters.ViewModels;

namespace Filters.Views
{
    /// <summary>
    /// The frame type filter panel; FiltersView hands it its view model.
    /// </summary>
    public class SubframeFilterView : UserControl
    {
        internal SubframeFilterViewModel ItsViewModel
        {
            set { DataContext = value; }
        }
    }
}
