/*
 * Holds the constants and state for writing capture files: version numbers, time zone, node
 * identifier and header lengths, snapshot length, network type, a start time, node address, file
 * name, header string and buffer. The buffered-transfer minimum time is a private constant that
 * nothing here reads. Dispose cancels and then disposes the cancellation source, and both calls
 * are skipped while no source exists.
 */
using System;
using RalnoVan.Realtek.Interfaces;
using RalnoVan.WiFi.Interfaces;
using System.Threading;
using Infrastructure.Models;
using Infrastructure;
using RalnoVan.Realtek.Models;
using CaptureModule;
using Infrastructure.Enums;
using RalnoVan.WiFi;
using static RalnoVan.Realtek.RealtekCaptureHandler;
namespace RalnoVan.Realtek
{
    public partial class PcapWriterService : IDisposable
    {
        const UInt16 ItsPcapFileMajorVersion = 0x20;
        const UInt16 ItsPcapFileMinorVersion = 0x18;
        const UInt16 ItsSatelliteFileMajorVersion = 0x24;
        const UInt16 ItsSatelliteFileMinorVersion = 0x00;

        const byte ItsPcapFileTimeZone = 0;
        const int ItsNrf5FileNodeIdLength = 12;
        const int ItsPcapFilePacketHeaderLength = 4;
        const int ItsNrf5FileHeaderLength = 24;

        const uint ItsPcapFileSnapstLength = 0x80;
        const uint ItsPcapFileNetworkType = 0x00;

        DateTime ItsStartTime;
        private CancellationTokenSource ItsSource;
        private IMacAddress ItsNodeAddress;

        public string ItsCaptureFileName
        {
            get; set;
        }
        string ItsPcapFileHeader;
        private PcapBuffer ItsPcapBuffer;
        private const int ItsBufferedTransferMinimumTime = 100;

        public void Dispose()
        {
            // Cancel runs before Dispose so any work holding the token sees cancellation before
            // the source is released.
            ItsSource?.Cancel();
            ItsSource?.Dispose();
        }
    }
}
