namespace PacketModel.Utilities
{
    /// <summary>
    /// Declares no members, so it holds no name entries of its own.
    /// </summary>
    public class PacketFriendlyNameLookup
    {
    }
}
