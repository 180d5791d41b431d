namespace RalnoVan.Analyzer.Services
{
    /// <summary>
    /// Declares no members, so it holds no packets of its own.
    /// </summary>
    public class ReportsAndObservationPacketCollection
    {
    }
}
