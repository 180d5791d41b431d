/*
 * Control whose only state is its Title text, held both as a dependency property identifier and as
 * a CLR auto-property.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for TreepieTitleUserControl.xaml
    /// </summary>
    public partial class TreepieTitleUserControl : UserControl
    {
        public TreepieTitleUserControl()
        {
            InitializeComponent();
        }

        public static DependencyProperty TitleProperty;

        public string Title
        {
            get;
            set;
        }
        
    }
}
