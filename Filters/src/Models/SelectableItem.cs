/*
 * Pairs a string value with a selection state, used as one pickable entry such as a channel in
 * ChannelCategoryFilter.
 */
using System.Windows;
using RalnoVan.Infrastructure.ViewModels;

namespace Filters.Models
{
    public class SelectableItem : NotificationObject
    {
        private bool selectedState;
        private string value;
        public bool ItsSelectedState { get { return selectedState; } set { selectedState = value; } }
        public string ItsValue { get { return value; } set { this.value = value; } }
    }
}
