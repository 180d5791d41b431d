/*
 * Code-behind for a drop-down user control that exposes a bindable LabelText string as a
 * dependency property.
 */
using System.Windows;
using System.Windows.Controls;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for FilterDropDown.xaml
    /// </summary>
    public partial class FilterDropDown : UserControl
    {
        /// <summary>
        /// The LabelText wrapper reads and writes through this field, so bindings and styles act on
        /// the same stored value.
        /// </summary>
        public static DependencyProperty LabelTextProperty = DependencyProperty.Register("LabelText", typeof(string), typeof(UserControl));

        private bool _isLoaded;

        public string LabelText
        {
            get { return (string)GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }
    }
}
