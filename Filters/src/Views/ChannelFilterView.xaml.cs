/*
 * Code-behind for the channel filter control, which loads its XAML in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for ChannelFilterView.xaml
    /// </summary>
    public partial class ChannelFilterView : UserControl
    {
        public static DependencyProperty LabelTextProperty;

        /// <summary>
        /// A plain auto-property, separate from the LabelTextProperty field.
        /// </summary>
        public string LabelText { get; set; }

        public ChannelFilterView()
        {
            InitializeComponent();
        }
    }
}
