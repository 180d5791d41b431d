using System.Windows.Controls;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for FilterTabsView.xaml
    /// </summary>
    public partial class FilterTabsView : UserControl
    {
        public FilterTabsView()
        {
            InitializeComponent();
        }
    }
}
