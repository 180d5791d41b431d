namespace RalnoVan.Realtek.Interfaces
{
    /// <summary>
    /// The native services of the Realtek adapter driver.
    /// </summary>
    public interface IRealtekNative
    {
    }
}
