/*
 * Describes a filter for one IEEE 802.11 frame kind, shown with a display name and a color, and
 * carrying the frame supertype and type it matches.
 */
using RalnoVan.WiFi;
using RalnoVan.Infrastructure.ViewModels;
using System.Windows.Media;
using System.ComponentModel.Composition;

namespace Filters.Models
{
    using IEEE80211FrameSupertype = Infrastructure.Services.IEEE80211FrameSupertype;
    using IEEE80211FrameType = Infrastructure.Services.IEEE80211FrameType;

    public class SubframeFilter : NotificationObject
    {
        private Color itsColor;
        private string itsDisplayName;
        /// <summary>
        /// Nullable, so the flag holds three states: true, false and null.
        /// </summary>
        private bool? itsFilterSelectedFlag;
        private IEEE80211FrameSupertype itsFrameSuperType;
        private IEEE80211FrameType itsFrameType;

        /// <summary>
        /// Only this property raises a change notification when set, passing an expression that
        /// names ItsColor; the other setters just store the value.
        /// </summary>
        public Color ItsColor
        {
            get { return itsColor; }
            set 
            {
                itsColor = value;
                OnPropertyChanged(() => ItsColor);
            }
        }

        public string ItsDisplayName
        {
            get { return itsDisplayName; }
            set { itsDisplayName = value; }
        }

        public bool? ItsFilterSelectedFlag
        {
            get { return itsFilterSelectedFlag; }
            set { itsFilterSelectedFlag = value; }
        }
        
        public IEEE80211FrameSupertype ItsFrameSuperType
        {
            get { return itsFrameSuperType; }
            set { itsFrameSuperType = value; }
        }
        
        public IEEE80211FrameType ItsFrameType
        {
            get { return itsFrameType; }
            set { itsFrameType = value; }
        }
    }
}
