/*
 * Holds the state behind the network list view: a filtered, observable collection of BSSID
 * details, a search text, a delay for search events, and two commands. MEF creates it, and
 * NetworkListView takes it as its DataContext. A plain list of BSSID details, along with the
 * analyzer service, event aggregator, Wi-Fi device container and logger, is held privately. Only
 * the filtered collection, the search state and the commands are exposed.
 */
namespace VisualizeModule.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Input;

    using global::Infrastructure.Interfaces;

    using global::RalnoVan.Analyzer.Services;
    using global::RalnoVan.Infrastructure.Events;
    using global::RalnoVan.Infrastructure.ViewModels;
    using global::RalnoVan.UnilyticsLogger.Interfaces;

    [Export]
    public partial class NetworkListViewModel : NotificationObject, IDisposable
    {
        private readonly AnalyzerService itsAnalyzerService;

        /// <summary>
        /// This is the only collection exposed to the view. Replacing it through the setter raises
        /// no property-changed notification, while edits to the existing collection raise the
        /// collection's own events.
        /// </summary>
        private ObservableCollection<IBssidDetails> itsFilteredAccessPointCollection;

        private List<IBssidDetails> itsFullApList;

        /// <summary>
        /// This is a WPF Duration, which can hold the Automatic or Forever values as well as a time
        /// span.
        /// </summary>
        private Duration itsSearchEventTimeDelay;

        private readonly IEventAggregator itsEventAggregator;

        private string itsSearchText;
        private readonly PacketModel.Models.WiFiDeviceCollectionsContainer itsWiFiDeviceCollectionsContainer;
        private readonly IUnilyticsLogger itsUnilyticsLogger;
        private ICommand _itsApStarredCommand;
        private ICommand _itsSearchCommand;

        public ICommand ItsApStarredCommand
        {
            get { return this._itsApStarredCommand; }
            set { this._itsApStarredCommand = value; }
        }

        public ObservableCollection<IBssidDetails> ItsFilteredAccessPointCollection
        {
            get { return this.itsFilteredAccessPointCollection; }

            set { this.itsFilteredAccessPointCollection = value; }
        }

        public ICommand ItsSearchCommand
        {
            get { return this._itsSearchCommand; }
            set { this._itsSearchCommand = value; }
        }

        public Duration ItsSearchEventTimeDelay
        {
            get { return this.itsSearchEventTimeDelay; }

            set { this.itsSearchEventTimeDelay = value; }
        }

        public string ItsSearchText
        {
            get { return this.itsSearchText; }

            set { this.itsSearchText = value; }
        }

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
