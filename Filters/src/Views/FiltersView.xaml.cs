/*
 * Exported user control for the filter screen. MEF sets three write-only imported properties, and
 * each setter passes its view model to a named child control that InitializeComponent created.
 */
using System.Windows;
using System.Windows.Controls;
using Filters.ViewModels;
using Infrastructure.Services;
using RalnoVan.Infrastructure.Helpers;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.UnilyticsLogger.Interfaces;
using RalnoVan.WiFi;
using System.ComponentModel.Composition;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for FiltersView.xaml
    /// </summary>
    [Export]
    public partial class FiltersView : UserControl
    {
        public FiltersView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tabs view model becomes the DataContext of filterTabsView, while the primary and
        /// subframe view models go to ItsViewModel on their own child views.
        /// </summary>
        [Import]
        private FilterTabsViewModel FilterTabsViewModel
        {
            set { filterTabsView.DataContext = value; }
        }

        [Import]
        private PrimaryFiltersViewModel PrimaryFiltersViewModel
        {
            set { filterControlsView.ItsViewModel = value; }
        }

        [Import]
        private SubframeFilterViewModel SubframeFilterViewModel
        {
            set { subframeFilterView.ItsViewModel = value; }
        }
    }
}
