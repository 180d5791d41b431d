using System.Collections.Generic;
using Infrastructure.Enums;
using Microsoft.Practices.Prism.ViewModel;
using System.Windows;

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// ViewModel that holds the properties for the treepie graphs. used for treepie graphing.
    /// </summary>
    public class TreepieBaseViewModel : NotificationObject
    {
        /// <summary>
        /// Its air time invalid text visibility flag.
        /// </summary>
        private bool itsAirTimeInvalidTextVisibilityFlag;

        // variables for the arc distribution of the treepie chart
        /// <summary>
        /// Its arcs.
        /// </summary>
        private List<Arc> itsArcs;

        /// <summary>
        /// Its title.
        /// </summary>
        private string itsTitle;
        /// <summary>
        /// Its type.
        /// </summary>
        private TreepieTypeEnum itsType;

        /// <summary>
        /// Its origin.
        /// </summary>
        private Point itsOrigin;

        /// <summary>
        /// Gets or sets the its air time invalid text visibility flag.
        /// </summary>
        /// <value>
        /// The its air time invalid text visibility flag.
        /// </value>
        public bool ItsAirTimeInvalidTextVisibilityFlag
        {
            get 
            {
                return itsAirTimeInvalidTextVisibilityFlag;
            }
            set
            {
                // Writes only on a change, and raises no notification.
                if (itsAirTimeInvalidTextVisibilityFlag != value)
                {
                    itsAirTimeInvalidTextVisibilityFlag = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the its arc list.
        /// </summary>
        /// <value>
        /// Its arcs.
        /// </value>
        public List<Arc> ItsArcList
        {
            get 
            {
                return itsArcs;
            }
            set 
            {
                // Reference comparison, so mutating the same list in place never raises
                // ItsArcList; assign a new list to notify.
                if (itsArcs != value)
                {
                    itsArcs = value;
                    RaisePropertyChanged("ItsArcList");
                }
            }
        }

        /// <summary>
        /// Gets or sets its origin.
        /// </summary>
        /// <value>
        /// Its origin.
        /// </value>
        public Point ItsOrigin
        {
            get 
            {
                return itsOrigin;
            }
            set 
            {
                // Point compares by value, so notification fires only when X or Y actually
                // differs.
                if (itsOrigin != value)
                {
                    itsOrigin = value;
                    RaisePropertyChanged("ItsOrigin");
                }
            }
        }

        /// <summary>
        /// Gets or sets the its title.
        /// </summary>
        /// <value>
        /// The its title.
        /// </value>
        public string ItsTitle
        {
            get
            {
                return itsTitle;
            }
            set
            {
                // Writes only on a change, and raises no notification.
                if (itsTitle != value)
                {
                    itsTitle = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the its treepie type.
        /// </summary>
        /// <value>
        /// The its treepie type.
        /// </value>
        public TreepieTypeEnum ItsTreepieType
        {
            get
            {
                return itsType;
            }
            set
            {
                // Writes only on a change, and raises no notification.
                if (itsType != value)
                {
                    itsType = value;
                }
            }
        }
    }
}
