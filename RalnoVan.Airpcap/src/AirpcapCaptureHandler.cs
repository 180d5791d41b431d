using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Threading;
using CaptureModule;
using CaptureModule.Interfaces;
using CaptureModule.Services;

namespace RalnoVan.Airpcap;

/// <summary>
/// Exported under this contract name so the host can find it as a capture source.
/// </summary>
[Export("AirpcapCaptureHandler", typeof(ICaptureHandler))]
public class AirpcapCaptureHandler : ICaptureHandler
{
	/// <summary>
	/// Escaped form of \\.\airpcap_any, the device name that stands for all capture adapters at
	/// once.
	/// </summary>
	private const string AnyAdapterName = "\\\\.\\airpcap_any";

	private readonly LivePacketCounter packetCounter;

	private List<CaptureDevice> adapters;

	private int currentChannel;

	private bool captureRunning;

	/// <summary>
	/// Read-only, so whether capture is supported is fixed once the handler is built.
	/// </summary>
	private readonly bool captureSupported;

	/// <summary>
	/// Replaced for each capture run; cancelling it is what stops the running capture.
	/// </summary>
	private CancellationTokenSource captureCancellation;

	private List<string> adapterNames;

	private string selectedAdapterName;

	private bool disposed;

	public List<CaptureDevice> ItsAdapterList { get; }

	public int ItsBondingValue { get; set; }

	public bool ItsBondingSupportedFlag { get; }

	public bool ItsAutoChannelWidthFlag { get; }

	public int ItsPriority { get; }

	public bool ItsSupportsMultipleCaptureStreamsFlag { get; }

	public string ItsCaptureFileName { get; private set; }

	public bool ItsCaptureActiveFlag { get; private set; }

	public bool ItsTrimmingSupportedFlag { get; }

	public bool ItsTrimDataPacketsFlag { get; set; }
}
