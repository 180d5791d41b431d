namespace PacketModel.Interfaces
{
    /// <summary>
    /// This contract is imported into WiresharkFiltersBuilder and held by PrimaryFiltersViewModel.
    /// </summary>
    public interface IPacketCollectionContainer
    {
    }
}
