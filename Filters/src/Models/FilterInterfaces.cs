namespace Filters.Models
{
    /// <summary>
    /// One element shown as a tab in the filter tabs.
    /// </summary>
    public interface ITabElement
    {
    }

    /// <summary>
    /// Keeps the active filters shown as tabs.
    /// </summary>
    public interface IFilterTabHandler
    {
    }

    /// <summary>
    /// An element shown in the header above the tabs.
    /// </summary>
    public interface IHeaderTabElement
    {
    }

    /// <summary>
    /// The kind of an active filter.
    /// </summary>
    public enum FilterElementType
    {
    }
}
