using System.Windows.Controls;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for FilterTabsView.xaml
    /// </summary>
    public partial class FilterTabsView : UserControl
    {

        /// <summary>
        /// Guards against loading the XAML markup twice for the same instance.
        /// </summary>
        private bool _contentLoaded;
    }
}
