/*
 * Holds the view state for the packet data grid. It keeps five on/off flags for the BSSID, BSSID
 * vendor, client, client vendor and SSID columns, a per-column flag dictionary, an alias-edit
 * command, a collection view source and an alias service that MEF injects. Every property reads
 * and writes its backing field directly and raises no change notification, even though the class
 * derives from NotificationObject. Because of that, a binding sees a new value only if something
 * else refreshes it.
 */
using RalnoVan.ReportBuilder.Models;
using PacketModel;
using PacketModel.Interfaces;
using PacketsModule.Properties;
using Microsoft.Practices.Prism.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using RalnoVan.Infrastructure.Interfaces;
using RalnoVan.Infrastructure.Events;
using RalnoVan.UnilyticsLogger.Interfaces;
using Infrastructure.Interfaces;
using System.Collections.ObjectModel;

namespace PacketsModule.ViewModels
{
    /// <summary>
    /// This class represents the packets data grid obtained from the PacketCollectionContainer class.  This viewmodel is exported.
    /// The export is imported into the parent container which is currently the PacketDataTableView.
    /// </summary>
    [Export]
    public sealed class PacketDataTableViewModel : NotificationObject, IReportDelegate, IDisposable
    {
        #region Private Fields
        private bool _itsBssidVendorVisibility;
        private bool _itsBssidVisibility;
        private bool _itsClientVendorVisibility;
        private bool _itsClientVisibility;
        private readonly IPacketCollectionContainer _bssidContainer;
        private ObservableCollection<IPacketDescriptor> _packetDescriptors;
        private bool _itsSsidVisibility;
        private readonly IAppSettingsAccessor _appSettingsAccessor;
        private SubscriptionToken _subscriptionToken;
        private readonly IEventAggregator _eventAggregator;
        private readonly IUnilyticsLogger _usageLogger;
        /// <summary>
        /// MEF writes this private field during composition. The public ItsApAliasService setter
        /// can replace the instance afterwards.
        /// </summary>
        [Import]
        private ApAliasService _itsApAliasService;
        private Dictionary<PacketDescriptorValueEnum, bool> _itsColumnsVisibilityFlag;
        private ICommand _itsEditAliasCommandHandler;
        private CollectionViewSource _itsPacketDescriptorCollectionViewSource;
        #endregion
        #region Its Properties
        /// <summary>
        /// The private setter stops outside code from swapping the dictionary, but any caller of
        /// the getter can still add, remove or change its entries.
        /// </summary>
        public Dictionary<PacketDescriptorValueEnum, bool> ItsColumnsVisibilityFlag
        {
            get { return _itsColumnsVisibilityFlag; }
            private set { _itsColumnsVisibilityFlag = value; }
        }
        /// <summary>
        /// Only this class can assign the command. A view binding to it sees null until that
        /// happens.
        /// </summary>
        public ICommand ItsEditAliasCommandHandler
        {
            get { return _itsEditAliasCommandHandler; }
            private set { _itsEditAliasCommandHandler = value; }
        }

        public bool ItsBssidVendorVisibilityFlag
        {
            get { return _itsBssidVendorVisibility; }
            set { _itsBssidVendorVisibility = value; }
        }

        public bool ItsBssidVisibilityFlag
        {
            get { return _itsBssidVisibility; }
            set { _itsBssidVisibility = value; }
        }

        public bool ItsClientVendorVisibilityFlag
        {
            get { return _itsClientVendorVisibility; }
            set { _itsClientVendorVisibility = value; }
        }

        public bool ItsClientVisibilityFlag
        {
            get { return _itsClientVisibility; }
            set { _itsClientVisibility = value; }
        }

        /// <summary>
        /// Views bind to this for the grid's items. Only this class can replace the source
        /// instance.
        /// </summary>
        public CollectionViewSource ItsPacketDescriptorCollectionViewSource
        {
            get { return _itsPacketDescriptorCollectionViewSource; }
            private set { _itsPacketDescriptorCollectionViewSource = value; }
        }

        public ApAliasService ItsApAliasService
        {
            get
            {
                return _itsApAliasService;
            }
            set
            {
                _itsApAliasService = value;
            }
        }

        /// <summary>
        /// Read from the generated resource table on every access, so the report name follows the
        /// resource culture in effect at that moment.
        /// </summary>
        public string ItsReportName => Resources.PACKET_TABLE_REPORTNAME;

        public bool ItsSsidVisibilityFlag
        {
            get { return _itsSsidVisibility; }
            set { _itsSsidVisibility = value; }
        }

        
        #endregion

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
