/*
 * Keeps the view state of three data grids, one each for BSSIDs, clients and subframes. For each
 * grid it stores a selected column, a sort direction and a map of column states keyed by string.
 * It also holds the injected event aggregator and packet collection container, the subscription
 * tokens, and two cancellation sources, one for data requests and one for processing. Commands for
 * alias editing, double-click, selection and sort changes are exposed to bindings with private
 * setters. Dispose cancels both sources.
 */
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure.Events;
using PacketModel;
using PacketModel.Interfaces;
using RalnoVan.ReportBuilder.Models;
using RalnoVan.Infrastructure.ViewModels;
using System.Windows.Input;
using System.Collections.Generic;
using Infrastructure.Enums;
using System.Windows.Controls;
using System.ComponentModel;
using RalnoVan.Infrastructure.Interfaces;
using System.Windows;
using System.Threading;
using RalnoVan.WiFi.Interfaces;
using System;

namespace SharedVisualizationModule.ViewModels
{
    [Export]
    public partial class AssociatedDataTableViewModel : NotificationObject, IReportDelegate, IDisposable
    {
        #region Fields
        /// <summary>
        /// The BSSID, client and subframe grids each get their own column and direction pair, so
        /// the three sort states are stored separately.
        /// </summary>
        private DataGridColumn ItsSelectedBssidColumn;

        private ListSortDirection ItsSelectedBssidSortDirection;

        private DataGridColumn ItsSelectedClientColumn;

        private ListSortDirection ItsSelectedClientSortDirection;

        private DataGridColumn ItsSelectedSubframeColumn;

        private ListSortDirection ItsSelectedSubframeSortDirection;

        private readonly IEventAggregator InjectedEventAggregator;

        /// <summary>
        /// A fourth column and direction pair, kept apart from the three per-grid pairs above.
        /// </summary>
        private DataGridColumn ItsSortingColumn;

        private ListSortDirection ItsSortOrder;

        private readonly IPacketCollectionContainer InjectedPacketCollectionContainer;

        private SubscriptionToken ItsAssociatedDataPageSubscriptionToken;

        private SubscriptionToken ItsAssociatedDataReceivedSubscriptionToken;

        private int ItsBssidSelectedIndex;

        private SubscriptionToken ItsCurrentIndexSubscriptionToken;

        private CancellationTokenSource ItsDataRequestCancellationSource;

        private CancellationTokenSource ItsProcessingCancellationSource;

        private IAppSettingsAccessor itsPreferences;

        /// <summary>
        /// There is one string-to-bool map per grid. The properties below have private setters, so
        /// only this class can replace a map, but callers still get the same instance and can
        /// change its entries.
        /// </summary>
        private Dictionary<string, bool> itsBssidColumnStates;

        private Dictionary<string, bool> itsClientColumnStates;

        private Dictionary<string, bool> itsSubframeColumnStates;
        #endregion //Fields

        #region Commands
        private ICommand itsEditAliasCommand;
        private ICommand itsMouseDoubleClickCommandHandler;
        private ICommand itsSelectionChangedCommandHandler;
        private ICommand itsSortOrderChangedCommandHandler;
        #endregion Commands

        #region Properties

        /// <summary>
        /// Sets the EditAlias command
        /// </summary>
        public ICommand ItsEditAliasCommandHandler
        {
            get { return itsEditAliasCommand; }
            private set { itsEditAliasCommand = value; }
        }

        public Dictionary<string, bool> ItsBssidColumnStates
        {
            get { return itsBssidColumnStates; }
            private set { itsBssidColumnStates = value; }
        }

        public Dictionary<string, bool> ItsClientColumnStates
        {
            get { return itsClientColumnStates; }
            private set { itsClientColumnStates = value; }
        }

        public Dictionary<string, bool> ItsSubframeColumnStates
        {
            get { return itsSubframeColumnStates; }
            private set { itsSubframeColumnStates = value; }
        }

        /// <summary>
        /// Handles the mousedoubleclick commands
        /// </summary>
        public ICommand ItsMouseDoubleClickCommandHandler
        {
            get { return itsMouseDoubleClickCommandHandler; }
            private set { itsMouseDoubleClickCommandHandler = value; }
        }

        /// <summary>
        /// Read from the Strings resource on each get rather than stored in a field.
        /// </summary>
        public string ItsReportName
        {
            get { return Resources.Strings.SummaryTableReportName; }
        }

        /// <summary>
        /// Public name for the ItsBssidSelectedIndex field; the setter does not check the value.
        /// </summary>
        public int ItsSelectedIndex
        {
            get { return ItsBssidSelectedIndex; }
            set { ItsBssidSelectedIndex = value; }
        }

        /// <summary>
        /// SelectionChanged command
        /// </summary>
        public ICommand ItsSelectionChangedCommandHandler
        {
            get { return itsSelectionChangedCommandHandler; }
            private set { itsSelectionChangedCommandHandler = value; }
        }

        /// <summary>
        /// SortOrderChanged command
        /// </summary>
        public ICommand ItsSortOrderChangedCommandHandler
        {
            get { return itsSortOrderChangedCommandHandler; }
            private set { itsSortOrderChangedCommandHandler = value; }
        }
        #endregion //Properties

        /// <summary>
        /// Each source is cancelled before it is disposed, because calling Cancel on a disposed
        /// CancellationTokenSource throws ObjectDisposedException. The ?. operator skips a source
        /// that was never created.
        /// </summary>
        public void Dispose()
        {
            ItsDataRequestCancellationSource?.Cancel();
            ItsDataRequestCancellationSource?.Dispose();
            ItsProcessingCancellationSource?.Cancel();
            ItsProcessingCancellationSource?.Dispose();
        }
    }
}
