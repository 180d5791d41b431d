/*
 * Code-behind for the network list view. MEF builds it, and the write-only ViewModel import sets
 * the NetworkListViewModel as its DataContext.
 */
namespace VisualizeModule.Views
{
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;

    using VisualizeModule.ViewModels;

    /// <summary>
    /// Interaction logic for NetworkListView.xaml
    /// </summary>
    [Export]
    public partial class NetworkListView : UserControl
    {
        public NetworkListView()
        {
            this.InitializeComponent();
        }

        [Import]
        private NetworkListViewModel ViewModel { set { this.DataContext = value; } }
    }
}
