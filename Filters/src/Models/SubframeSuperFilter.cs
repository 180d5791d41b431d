/*
 * Describes a frame-supertype filter that inherits its color, name, selection flag and frame types
 * from SubframeFilter and groups the child filters beneath it.
 */
using System.Collections.ObjectModel;
using RalnoVan.WiFi;
using RalnoVan.Infrastructure.ViewModels;

namespace Filters.Models
{
    public class SubframeSuperFilter : SubframeFilter
    {
        private bool expandedInUIFlag;
        private ObservableCollection<SubframeFilter> itsSubframeFilters;
        public ObservableCollection<SubframeFilter> ItsSubframeFilters 
        { 
            get { return itsSubframeFilters; }
            set { itsSubframeFilters = value; } 
        }
    }
}
