/*
 * Declares a capture handler that MEF exports as ICaptureHandler under the contract name
 * "RealtekCaptureHandler", along with its constants, per-capture state and fixed capability
 * answers. The private structs use sequential layout, and most of them have an explicit size, so
 * that when marshalled they occupy native buffers of exactly that many bytes. The two flag enums
 * give bit values that can be combined with bitwise OR.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Collections.Concurrent;
using CaptureModule.Interfaces;
using CaptureModule;
using System.Threading;
using RalnoVan.WiFi.Interfaces;
using RalnoVan.WiFi;
using CaptureModule.Services;
using Infrastructure.Models;
using RalnoVan.Realtek.Models;
using Infrastructure;
using Infrastructure.Enums;
using RalnoVan.Realtek.Interfaces;
using RalnoVan.Infrastructure;
using RalnoVan.Infrastructure.Interfaces;

namespace RalnoVan.Realtek
{
    [Export("RealtekCaptureHandler", typeof(ICaptureHandler))]
    public partial class RealtekCaptureHandler : ICaptureHandler
    {
        private const ulong ItsMetadataMagick = 10270458950218656426UL;
        private const int ItsPrefixSize = 12;
        private const int ItsRadioFrameDataLengthSize = 8;
        private const int ItsRadioFrameDataTransferLength = 36;
        private const int ItsFcsLength = 4;
        private const int ItsMetadataHeaderSize = 14;
        private const int ItsMetadataTimestampOffset = 20;
        private const int ItsBufferedTransferMinimumTime = 100;

        /// <summary>
        /// Readonly fields can be assigned only in an initializer or a constructor, so these
        /// references stay fixed for the handler's lifetime.
        /// </summary>
        private readonly LivePacketCounter ItsLivePacketCounter;
        private readonly IProcessInterCommunication ItsProcessInterCommunication;

        private CancellationTokenSource ItsSource;


        List<CaptureDevice> ItsAvailableAdapters;

        private readonly IRealtekNative ItsRealtekNativeServices;

        private IBinaryWriter ItsWriter;

        /// <summary>
        /// Getter and setter share the same field with no checks, so any caller can replace or null
        /// the writer.
        /// </summary>
        public IBinaryWriter ItsBinaryWriter { get { return ItsWriter; } set { ItsWriter = value; } }

        private object ItsTwoPartPacketLocker;

        private readonly DateTime ItsChipInitializationTime;

        private readonly object ItsStatisticsLock;

        private IAppSettingsAccessor ItsSettingsAccessor;

        private bool ItsIsCaptureRunningFlag;

        /// <summary>
        /// BlockingCollection is thread-safe, letting producers add descriptors while a consumer
        /// takes them, and Take blocks while it is empty.
        /// </summary>
        private BlockingCollection<WriteablePacketDescriptor> ItsPacketCollection;
        private UInt32 ItsPacketSuccessfulTotalCount;
        private string ItsDeviceId;
        private bool ItsCableUnpluggedFlag;
        private bool _disposed;

        /// <summary>
        /// Private setters mean only this class changes the file name and the active flag.
        /// </summary>
        public string ItsCaptureFileName { get; private set; }
        public bool ItsCaptureActiveFlag { get; private set; }
        /// <summary>
        /// Capability answers are fixed: trimming is reported as supported, while bonding, auto
        /// channel width and multiple capture streams are not, and the priority is always 0.
        /// </summary>
        public bool ItsBondingSupportedFlag => false;
        public bool ItsTrimmingSupportedFlag => true;
        public bool ItsAutoChannelWidthFlag => false;
        public bool ItsTrimDataPacketsFlag { get; set; }
        public int ItsPriority => 0;

        public bool ItsSupportsMultipleCaptureStreamsFlag => false;
        /// <summary>
        /// Returns the field's own list instance, so callers see later changes and can modify it
        /// themselves.
        /// </summary>
        public List<CaptureDevice> ItsAdapterList => ItsAvailableAdapters;

        /// <summary>
        /// Fields add up to 18 bytes (8 timestamp, 4 length, 4 captured length, 2 flags), and Size
        /// pads the struct to 20.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 20)]
        private struct PacketHeader
        {
            internal PacketTimestamp Timestamp;
            internal int Length;
            internal int CapturedLength;
            internal Int16 Flags;
        }

        /// <summary>
        /// Two 32-bit fields give an 8-byte layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PacketTimestamp
        {
            internal UInt32 Seconds;
            internal UInt32 Microseconds;
        }

        /// <summary>
        /// Size 14 comes from 2 bytes of version, 4 of reserved data and 8 single bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 14)]
        private struct RadiotapFields
        {
            internal short Version;
            /// <summary>
            /// SizeConst makes the marshaller place two shorts, 4 bytes, inline instead of an array
            /// reference.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            private short[] ItsReserved;
            internal byte PresentFlags;
            internal byte Rate;
            internal byte Channel;
            internal byte ChannelFlags;
            internal byte Antenna;
            private byte ItsCcxTag;
            internal byte SignalDbm;
            internal byte NoiseDbm;
        }

/// <summary>
/// Size 20 comes from four ushorts (8 bytes), four bytes including the pad (4) and two 32-bit
/// values (8).
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
private struct RadioHeader
{
internal ushort HeaderRevision;
internal ushort HeaderPad;
internal ushort HeaderLengthField;
internal ushort PresentFlagsWord;
internal byte MacFlags;
internal byte DataRate;
internal byte Frequency;
private byte ItsPad1;
internal UInt32 Tsf;
internal UInt32 ExtraTsf;
}

/// <summary>
/// Four single-byte fields fill the 4-byte size exactly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
private struct SignalInfo
{
internal byte Signal;
internal byte Noise;
internal byte AntennaIndex;
internal byte Quality;
}

/// <summary>
/// Each member is a distinct bit, so values combine, for example FlagOne | FlagFour gives 0x5.
/// </summary>
[Flags]
private enum PacketFlags : int
{
FlagOne = 0x1,
FlagTwo = 0x2,
FlagFour = 0x4,
FlagEight = 0x8,
FlagSixteen = 0x10
}

/// <summary>
/// The single member occupies bit 0, so testing it is a check of the lowest bit.
/// </summary>
[Flags]
private enum ExtraFlags : int
{
Enabled = 0x1
}
}
}
