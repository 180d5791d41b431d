namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// Declares no members, so it adds nothing beyond object.
    /// </summary>
    public class PacketBucketsGenerator
    {
    }
}
