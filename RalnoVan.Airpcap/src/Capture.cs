using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;
using CaptureModule;
using CaptureModule.Services;

namespace RalnoVan.Airpcap;

public sealed class Capture
{
	private enum Security
	{
		Wep = 1,
		Wpa = 2,
		Wpa2 = 3,
		Wpa3 = 4
	}

	/// <summary>
	/// Link-layer type values written into capture files; 105 is bare 802.11 frames, 127 adds a
	/// radiotap header and 192 adds a PPI header.
	/// </summary>
	private const int LinkTypeIeee80211 = 105;

	private const int LinkTypePpi = 192;

	private const int LinkTypeRadiotap = 127;

	/// <summary>
	/// These handles and buffers are static, so every instance shares one open adapter and one dump
	/// file.
	/// </summary>
	private static IntPtr adapterHandle;

	private static IntPtr dumpHandle;

	private static IntPtr packetHeaderPointer;

	private static IntPtr packetDataPointer;

	private static IntPtr errorBufferPointer;

	public static byte[] ItsCurrentPacketData { get; }
}
