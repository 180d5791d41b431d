/*
 * Describes one capture adapter as plain auto-properties: its identity, 5 GHz support, supported
 * channel list, and the channel and bonding it is configured to use.
 */
using RalnoVan.Infrastructure.Properties;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using RalnoVan.WiFi.Interfaces;
using System;
using System.Collections.Generic;

namespace CaptureModule
{
    public class CaptureDevice : NotificationObject
    {
        public String ItsDescription { get; set; }
        public int ItsDeviceIndex { get; set; }
        public String ItsName { get; set; }
        public IMacAddress ItsMacAddress { get; set; }
        public bool ItsSupportFiveGHzFlag { get; set; }
        /// <summary>
        /// NotNull is only an annotation and the list has no initializer, so it stays null until
        /// assigned.
        /// </summary>
        [NotNull]
        public List<int> ItsSupportedChannels { get; set; }
        public int ItsConfiguredChannel { get; set; }
        public ChannelBondValuesEnum ItsConfiguredBonding { get; set; }
    }
}
