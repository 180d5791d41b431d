using System.ComponentModel.Composition;
using System.Dynamic;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using Infrastructure.Services;
using PacketModel.Models;
using RalnoVan.ReportBuilder.Models;
using PacketModel;
using PacketModel.Services;
using Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Windows;
using System;

namespace SharedVisualizationModule.ViewModels
{
    [Export]
    public partial class ParentActiveSelectionViewModel : NotificationObject, IReportDelegate, IDisposable
    {
        /// <summary>
        /// Assigned once and never replaced.
        /// </summary>
        private readonly IEventAggregator InjectedEventAggregator;
        private DateRange applyDateRange;

        /// <summary>
        /// Subscription token for the FiltersChanged event.
        /// </summary>
        private SubscriptionToken ItsFiltersChangedSubToken;

        /// <summary>
        /// Subscription token for the FiltersChanged event.
        /// </summary>
        private SubscriptionToken ItsHubFiltersChangedSubToken;

        private SelectedNodeViewModel selected;

        /// <summary>
        /// The root node.
        /// </summary>
        private RootNodeViewModel root;

        /// <summary>
        /// Kept so the clear-filter subscription can be removed on dispose.
        /// </summary>
        private SubscriptionToken tokenClearFilter;
        private WiFiDeviceCollectionsContainer wifiDeviceCollectionsContainer;

        // The IReportDelegate bindings.
        public string ItsReportName
        {
            get
            {
                return SharedVisualizationModule.Resources.Strings.ActiveBssidSelections;
            }
        }

        /// <summary>
        /// View model for the currently selected nodes.
        /// </summary>
        public SelectedNodeViewModel ItsSelectedNodeViewModel
        {
            get { return selected; }
            set { selected = value; }
        }

        /// <summary>
        /// View model for the root node.
        /// </summary>
        public RootNodeViewModel ItsRootNodeViewModel
        {
            get { return root; }
            set { root = value; }
        }

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
