/*
 * MEF-exported packet tallies: only this class sets the captured count, any caller the others.
 */
using System.ComponentModel.Composition;

namespace CaptureModule.Services
{
    [Export]
    public class LivePacketCounter
    {
        public int ItsCapturedPacketCount { get; private set; }
        public int ItsDroppedPacketsCount { get; set; }
        public int ItsReceivedPacketsCount { get; set; }
    }
}
