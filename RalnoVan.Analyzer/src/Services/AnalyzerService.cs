/*
 * Declares per-channel analysis state and the analyzer service, which MEF exports.
 * ChannelAnalysisState keeps air-time totals per packet category, nested count maps keyed by two
 * ulong values, and a map from a ulong key to a packet descriptor. Its internal properties expose
 * data of the same kinds behind private setters. AnalyzerService keeps a map from channel number
 * to packet descriptors. It raises ChannelObservationReportsAvailableEvent, whose arguments carry
 * the channel reports.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using RalnoVan.Analyzer.Models;
using RalnoVan.Infrastructure.Events;
using PacketModel.Interfaces;
using global::Infrastructure.Interfaces;

namespace RalnoVan.Analyzer.Services
{
    internal class ChannelAnalysisState
    {
        internal AirTimeBreakdownData AirTimeData { get; private set; }

        /// <summary>
        /// Outer ulong key maps to an inner map from a ulong key to an int count.
        /// </summary>
        internal Dictionary<ulong, Dictionary<ulong, int>> PrimaryCounts { get; private set; }

        internal Dictionary<ulong, Dictionary<ulong, int>> SecondaryCounts { get; private set; }

        internal Dictionary<ulong, IPacketDescriptor> PacketDescriptors { get; private set; }

        /// <summary>
        /// Accumulated times per category, held as doubles apart from the percentages in
        /// AirTimeData.
        /// </summary>
        private double ItsNIPacketTime;
        private double ItsManagementPacketTime;
        private double ItsControlPacketTime;
        private double ItsDataPacketTime;
        private double ItsRetryTime;

        private AirTimeBreakdownData ItsPacketCountAirTimeBreakdown;
        private Dictionary<ulong, Dictionary<ulong, int>> ItsPacketSsidToAccessPointToNiAccessPointCount;
        private Dictionary<ulong, Dictionary<ulong, int>> ItsPacketSsidToAccessPointToClientCount;
        private Dictionary<ulong, IPacketDescriptor> ItsPacketCountAccessPointPackets;
    }

    [Export]
    public partial class AnalyzerService : IDisposable
    {
        /// <summary>
        /// Handlers receive the reports as a read-only collection.
        /// </summary>
        public event EventHandler<ObservationReportEventArgs> ChannelObservationReportsAvailableEvent;

        private readonly IEventAggregator ItsEventAggregator;
        private readonly IPacketCollectionContainer ItsPacketCollectionContainer;
        private readonly ReportsAndObservationPacketCollection ItsReportAndObservationPackets;
        /// <summary>
        /// Keyed by uint channel number, the same type as ChannelObservationReport.ItsChannel.
        /// </summary>
        private Dictionary<uint, IList<IPacketDescriptor>> ItsChannelPacketDictionary;

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
