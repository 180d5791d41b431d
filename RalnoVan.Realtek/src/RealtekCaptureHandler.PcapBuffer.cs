namespace RalnoVan.Realtek
{
    public partial class RealtekCaptureHandler
    {
        /// <summary>
        /// The buffer the pcap writer fills before writing to the capture file.
        /// </summary>
        public class PcapBuffer
        {
        }
    }
}
