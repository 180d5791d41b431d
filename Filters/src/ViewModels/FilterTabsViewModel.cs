/*
 * Holds the collection of tab elements, such as FilterElement instances, that are shown as filter
 * tabs.
 */
using System.Collections.ObjectModel;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using Filters.Models;
using PacketModel.Interfaces;
using System.ComponentModel.Composition;

namespace Filters.ViewModels
{
    /// <summary>
    /// Exported under both IFilterTabHandler and its own type, so it can be imported by either;
    /// FiltersView imports the concrete type.
    /// </summary>
    [Export(typeof(IFilterTabHandler))]
    [Export(typeof(FilterTabsViewModel))]
    public class FilterTabsViewModel : NotificationObject, IFilterTabHandler
    {
        private ObservableCollection<ITabElement> itsFilterElements;

        public ObservableCollection<ITabElement> ItsFilterElements 
        {
            get { return itsFilterElements; }
            set { itsFilterElements = value; }
        }

    }
}
