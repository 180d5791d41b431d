/*
 * Holds two integer packet counters, dropped and received, each read and written through a
 * property that applies no validation or locking.
 */
namespace RalnoVan.Realtek.Models
{
    public class PacketStats
    {
        private int ItsDroppedPackets;
        private int ItsReceivedPackets;

        public int ItsDroppedPacketsCount { get { return ItsDroppedPackets; } set { ItsDroppedPackets = value; } }
        public int ItsReceivedPacketsCount { get { return ItsReceivedPackets; } set { ItsReceivedPackets = value; } }
    }
}
