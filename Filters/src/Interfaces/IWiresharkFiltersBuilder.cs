namespace Filters.Interfaces
{
    /// <summary>
    /// WiresharkFiltersBuilder is exported under this contract, so consumers import the interface
    /// rather than the class.
    /// </summary>
    public interface IWiresharkFiltersBuilder
    {
    }
}
