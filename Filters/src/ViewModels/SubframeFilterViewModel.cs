/*
 * Serves as the view model for the subframe filter view. It holds the collection of super filters,
 * each with child SubframeFilter entries, and two selection-change commands: one for individual
 * filters and one for super filters. Its readonly fields hold the event aggregator, tab handler,
 * packet filter service, workflow status provider and logger. It is exported, and FiltersView
 * passes it to its subframe filter view.
 */
using System.Collections.ObjectModel;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using Filters.Interfaces;
using Filters.Models;
using Infrastructure.Services;
using RalnoVan.UnilyticsLogger.Interfaces;
using System.Windows.Input;
using System.ComponentModel.Composition;

namespace Filters.ViewModels
{
    [Export]
    internal class SubframeFilterViewModel : NotificationObject
    {
        private readonly IEventAggregator ItsEventAggregator;
        private readonly IFilterTabHandler itsFilterTabHandler;
        private readonly IPacketsFilterService itsPacketsFilterService;
        private readonly IWorkflowStatusProvider itsWorkflowStatusProvider;
        private readonly IUnilyticsLogger itsUnilyticsLogger;

        private ObservableCollection<SubframeSuperFilter> itsSuperFilters;
        private ICommand itsSubframeFilterSelectionChangedCommand;
        private ICommand itsSubframeSuperFilterSelectionChangedCommand;

        /// <summary>
        /// Both command setters are private, so only this class can assign them.
        /// </summary>
        public ICommand ItsSubframeFilterSelectionChangedCommand
        {
            get { return itsSubframeFilterSelectionChangedCommand; }
            private set { itsSubframeFilterSelectionChangedCommand = value; }
        }
        public ObservableCollection<SubframeSuperFilter> ItsSubframeSuperFilters
        {
            get { return itsSuperFilters; }
            set { itsSuperFilters = value; }
        }
        public ICommand ItsSubframeSuperFilterSelectionChangedCommand
        {
            get { return itsSubframeSuperFilterSelectionChangedCommand; }
            private set { itsSubframeSuperFilterSelectionChangedCommand = value; }
        }
    }
}
