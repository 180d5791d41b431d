/*
 * Code-behind for a user control that takes its view model from outside and keeps a loaded flag.
 */
using Filters.ViewModels;
using RalnoVan.WiFi;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for PrimaryFiltersView.xaml
    /// </summary>
    public partial class PrimaryFiltersView : UserControl
    {
        private bool fLoaded = false;

        /// <summary>
        /// The property is write-only: assigning it sets DataContext, so the XAML bindings resolve
        /// against the given view model.
        /// </summary>
        internal PrimaryFiltersViewModel ItsViewModel
        {
            set { DataContext = value; }
        }
    }
}
