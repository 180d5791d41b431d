namespace RalnoVan.Analyzer.Models
{
    /// <summary>
    /// The kind of an observation report entry.
    /// </summary>
    public enum ObservationType
    {
    }
}
