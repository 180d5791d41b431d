/*
 * Serves as the view model for the main filter controls. For MAC address, RSSI, SSID or vendor,
 * and data rate it holds a FilterElement with its own command, while channel filtering has a
 * command and a nested ChannelFilterViewModel. It also holds a MAC address validator and a
 * show-invalid-packets flag. The readonly fields hold the event aggregator, tab handler, packet
 * collection, device collections, workflow status, logger and packet filter service, and the
 * setters store values without raising change notifications.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Filters.Interfaces;
using Filters.Models;
using Infrastructure.Services;
using RalnoVan.Infrastructure;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Interfaces;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.UnilyticsLogger.Interfaces;
using RalnoVan.WiFi;
using PacketModel.Interfaces;

namespace Filters.ViewModels
{
    using PacketModel.Models;
    using System.ComponentModel.Composition;

    /// <summary>
    /// Exported under its own type, which FiltersView imports.
    /// </summary>
    [Export]
    internal class PrimaryFiltersViewModel : NotificationObject
    {
        private readonly IEventAggregator itsEventAggregator;
        private readonly IFilterTabHandler itsFilterTabHandler;
        private readonly IPacketCollectionContainer itsPacketCollectionContainer;
        private readonly WiFiDeviceCollectionsContainer itsWiFiDeviceCollectionsContainer;
        private readonly IWorkflowStatusProvider itsWorkflowStatus;
        private readonly IUnilyticsLogger itsUnilyticsLogger;
        private readonly IPacketsFilterService itsPacketsFilterService;

        private FilterElement itsDataRateElement;
        private FilterElement itsRssiElement;
        /// <summary>
        /// A list of FilterElement entries for RSSI values, kept apart from the single
        /// ItsRssiFilterElement.
        /// </summary>
        private IList<FilterElement> itsRssiValueList;
        private FilterElement itsMacElement;
        private bool itsShowInvalidPacketsFlag;
        private FilterElement itsSsidOrVendorElement;
        private IList<FilterElement> itsSsidOrVendorList;
        private List<string> itsSsidInvalidPacketsList;
        private List<string> itsMacInvalidPacketList;
        private IList<FilterElement> itsMacAddressInvalidPacketList;
        private ChannelFilterViewModel itsChannelFilterViewModel;
        private ICommand itsChannelFilterCommand;
        private IValidator itsMacAddressValidator;
        private ICommand itsMacFilterCommand;
        private ICommand itsRssiFilterCommand;
        private ICommand itsSsidOrVendorFilterCommand;
        private ICommand itsDataRateFilterCommand;

        public ChannelFilterViewModel ItsChannelFilterViewModel
        {
            get { return itsChannelFilterViewModel; }
            set { itsChannelFilterViewModel = value; }
        }

        /// <summary>
        /// The command setters are private, so only this class can assign the filter commands;
        /// bindings can only read them.
        /// </summary>
        public ICommand ItsChannelFilterCommand
        {
            get { return itsChannelFilterCommand; }
            private set { itsChannelFilterCommand = value; }
        }

        /// <summary>
        /// Checks MAC address input; FilterTextBox also takes an IValidator through its Validator
        /// property.
        /// </summary>
        public IValidator ItsMacAddressValidator
        {
            get { return itsMacAddressValidator; }
            set { itsMacAddressValidator = value; }
        }

        public ICommand ItsDataRateFilterCommand
        {
            get { return itsDataRateFilterCommand; }
            private set { itsDataRateFilterCommand = value; }
        }

        /// <summary>
        /// Follows the same element-plus-command pattern as MAC, RSSI and SSID or vendor, with
        /// ItsDataRateFilterCommand as its command.
        /// </summary>
        public FilterElement ItsDataRateFilterElement
        {
            get { return itsDataRateElement; }
            set { itsDataRateElement = value; }
        }

        public ICommand ItsMacFilterCommand
        {
            get { return itsMacFilterCommand; }
            private set { itsMacFilterCommand = value; }
        }

        public FilterElement ItsMacFilterElement
        {
            get { return itsMacElement; }
            set { itsMacElement = value; }
        }

        public ICommand ItsRssiFilterCommand
        {
            get { return itsRssiFilterCommand; }
            private set { itsRssiFilterCommand = value; }
        }

        public FilterElement ItsRssiFilterElement
        {
            get { return itsRssiElement; }
            set { itsRssiElement = value; }
        }

        public bool ItsShowInvalidPacketsFlag
        {
            get => itsShowInvalidPacketsFlag;
            set => itsShowInvalidPacketsFlag = value;
        }

        public ICommand ItsSsidOrVendorFilterCommand
        {
            get { return itsSsidOrVendorFilterCommand; }
            private set { itsSsidOrVendorFilterCommand = value; }
        }

        public FilterElement ItsSsidOrVendorFilterElement
        {
            get { return itsSsidOrVendorElement; }
            set { itsSsidOrVendorElement = value; }
        }

        /// <summary>
        /// Reads and replaces itsSsidInvalidPacketsList, not itsSsidOrVendorList, which is an IList
        /// of FilterElement rather than a list of strings.
        /// </summary>
        public List<string> ItsSsidOrVendorList
        {
            get { return itsSsidInvalidPacketsList; }
            set { itsSsidInvalidPacketsList = value; }
        }

        /// <summary>
        /// Backed by itsMacInvalidPacketList; the separate itsMacAddressInvalidPacketList field
        /// holds FilterElement items instead of strings.
        /// </summary>
        public List<string> ItsMacAddressList
        {
            get { return itsMacInvalidPacketList; }
            set { itsMacInvalidPacketList = value; }
        }
    }
}
