/*
 * Declares the capture process's extra command-line switches, which the CommandLine library binds
 * through Option attributes, alongside those inherited from CommandLineOptions.
 */
using CommandLine;
using RalnoVan.Infrastructure.Windows.CommandLine;

namespace CaptureModule
{
    public class PacketCaptureCommandLineOptions : CommandLineOptions
    {
        [Option("doNotInstallRealtekDrivers", DefaultValue = false)]
        public bool ItsDoNotInstallRealtekDrivers { get; set; }
        /// <summary>
        /// Stays 0 when the processId switch is omitted.
        /// </summary>
        [Option("processId", DefaultValue = 0)]
        public int ItsParentProcessId { get; set; }

        /// <summary>
        /// The channel that should begin capturing packets.
        /// </summary>
        [Option("channel", DefaultValue = 0)]
        public int ItsChannel { get; set; }
    }
}
