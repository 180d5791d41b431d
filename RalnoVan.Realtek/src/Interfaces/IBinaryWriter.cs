namespace RalnoVan.Realtek.Interfaces
{
    /// <summary>
    /// Writes captured packets out as binary data.
    /// </summary>
    public interface IBinaryWriter
    {
    }
}
