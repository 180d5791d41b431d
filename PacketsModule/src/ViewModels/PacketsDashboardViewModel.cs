/*
 * Backs the packets tab on the dashboard with a fixed title, a tab tag, a splitter position and
 * two flags. It is exported through MEF for the dashboard view to import. Its properties are plain
 * field wrappers with no change notification, so views read whatever value was set before they
 * bound.
 */
namespace PacketsModule.ViewModels
{
    using System;
    using System.ComponentModel.Composition;
    using RalnoVan.Infrastructure.ViewModels;
    using RalnoVan.Infrastructure.Windows.Interfaces;
    using RalnoVan.WiFi;
    using Infrastructure.Enums;
    using RalnoVan.Infrastructure.Events;
    using Infrastructure.ViewModels;
    using RalnoVan.Infrastructure.Interfaces;
    using RalnoVan.ReportBuilder.Models;
    using System.Windows;
    using SharedVisualizationModule.ViewModels;

    /// <summary>
    /// This class represents the ViewModel for the packet tab dashboard region view.
    /// </summary>
    [Export]
    internal class PacketsDashboardViewModel : NotificationObject, IDashboardView, IDisposable
    {
        #region Fields
        private const string packetsTabTag = "_packets";
        private bool _isActive;
        private readonly IEventAggregator _eventAggregator;
        private bool _canBecomeActive;
        private readonly ProcessingProgressNotifier _processingProgressNotifier;
        private string _itsTabTag;
        /// <summary>
        /// Holds two integers for the splitter position. As a reference type it stays null until
        /// something assigns it.
        /// </summary>
        private Tuple<int, int> _itsSplitterLocation;
        #endregion

        public Tuple<int, int> ItsSplitterLocation
        {
            get { return _itsSplitterLocation; }
            set { _itsSplitterLocation = value; }
        }

        public bool ItsCanBecomeActiveFlag
        {
            get { return _canBecomeActive; }
            set { _canBecomeActive = value; }
        }

        /// <summary>
        /// Backed by _isActive, so this flag and the field named for activity are the same state.
        /// </summary>
        public bool ItsProcessingActiveFlag
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public string ItsTabTag
        {
            get { return _itsTabTag; }
            set { _itsTabTag = value; }
        }

        /// <summary>
        /// A fixed English literal, unlike the report names elsewhere in the module, which come
        /// from resources.
        /// </summary>
        public string ItsTitle => "Packets";

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
