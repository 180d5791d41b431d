/*
 * Breadcrumb header control, exported to MEF under the IHeaderTabElement contract that
 * SharedViewsDistributor imports; its view model arrives by import and becomes its DataContext.
 */
using Infrastructure.Enums;
using RalnoVan.UnilyticsLogger;
using SharedVisualizationModule.ViewModels;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Filters.Models;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for BreadcrumbUserControl.xaml
    /// </summary>
    [Export(typeof(IHeaderTabElement))]
    public partial class BreadcrumbUserControl : UserControl, IHeaderTabElement
    {
        /// <summary>
        /// The export names only IHeaderTabElement, so an import asking for BreadcrumbUserControl
        /// by its own type finds no match.
        /// </summary>
        public BreadcrumbUserControl()
        {
            InitializeComponent();
        }

        private object itsTag;

        [Import(typeof(BreadcrumbViewModel))]
        private BreadcrumbViewModel itsViewModel
        {
            set { DataContext = value; }
        }

        public object ItsTag
        {
            get;
            set;
        }
    }
}
