/*
 * Groups the per-access-point reports and the air-time breakdown for one channel, given as a uint.
 */
using System.Collections.Generic;

namespace RalnoVan.Analyzer.Models
{
    public class ChannelObservationReport
    {
        public List<AccessPointObservationReport> ItsAccessPointObservationReports { get; set; }
        public AirTimeBreakdownData ItsAirTimeBreakdownData { get; set; }
        /// <summary>
        /// The private setter means only this class can change the channel.
        /// </summary>
        public uint ItsChannel { get; private set; }
    }
}
