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
        /// <summary>
        /// Static backing identifier for the LabelText dependency property, shared by every
        /// instance of the control.
        /// </summary>
        public static DependencyProperty LabelTextProperty;

        public string LabelText { get; set; }

        private bool _contentLoaded;
        /// <summary>
        /// Named parts from the XAML markup; the drop-down button opens the popup that holds the
        /// channel tree.
        /// </summary>
        internal Button _dropDownButton;
        internal Popup _dropDownFilterPopup;
        internal TreeView channelTreeView;
    }
}
