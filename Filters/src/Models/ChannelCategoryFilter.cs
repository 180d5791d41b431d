/*
 * Describes a named channel category for the channel filter drop-down. It holds a display name, a
 * selection state and the selectable channels in that category, and its setters store values
 * without raising change notifications.
 */
using System.Collections.ObjectModel;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using System.ComponentModel.Composition;

namespace Filters.Models
{
    public class ChannelCategoryFilter : NotificationObject
    {
        private string displayString;
        private bool selectedState;
        private ObservableCollection<SelectableItem> channelList;
        public string ItsName { get { return displayString; } set { displayString = value; } }
        public bool ItsSelectedState { get { return selectedState; } set { selectedState = value; } }
        public ObservableCollection<SelectableItem> ItsChannelList
        { 
            get { return channelList; } 
            set { channelList = value; } 
        }
    }
}
