/*
 * Carries five percentage figures for control, data, management, other-network and retransmit air
 * time, plus a get-only flag fixed at construction.
 */
namespace RalnoVan.Analyzer.Models
{
    public class AirTimeBreakdownData
    {
        public double ItsControlPercent { get; set; }
        public double ItsDataPercent { get; set; }
        public double ItsManagementPercent { get; set; }
        public double ItsOtherNetworksPercent { get; set; }
        public double ItsRestransmitsPercent { get; set; }
        public bool ItsPercentagesArePossibleFlag { get; }
    }
}
