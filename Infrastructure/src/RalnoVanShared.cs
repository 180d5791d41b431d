namespace RalnoVan.WiFi
{
    public enum ChannelBondValuesEnum
    {
    }
}

namespace RalnoVan.WiFi.Interfaces
{
    public interface IMacAddress
    {
        /// <summary>
        /// This is the address as an unsigned 64-bit number; Node's ulong MAC properties read it.
        /// </summary>
        ulong AsUInt { get; }

        IMacAddress RadioMacAddress { get; }
    }
}

namespace RalnoVan.UnilyticsLogger.Interfaces
{
    public interface IUnilyticsLogger
    {
    }
}

namespace RalnoVan.ReportBuilder.Models
{
    public interface IReportDelegate
    {
    }

    public interface IReportControlsHost
    {
    }

    public interface IReportRegistar
    {
    }

    public interface IReportBuilderService
    {
    }
}
