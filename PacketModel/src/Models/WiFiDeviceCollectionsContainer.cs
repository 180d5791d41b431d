namespace PacketModel.Models
{
    /// <summary>
    /// PrimaryFiltersViewModel holds this as a concrete type, not through an interface.
    /// </summary>
    public class WiFiDeviceCollectionsContainer
    {
    }
}
