using Microsoft.Practices.Prism.ViewModel;
using SharedVisualizationModule.Resources;
using PacketModel;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using SharedVisualizationModule.Views;

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// Exported for MEF composition, and each property is a plain get/set with no change
    /// notification.
    /// </summary>
    [Export]
    public class BarChartViewModel : NotificationObject
    {
        /// <summary>
        /// Its bar chart height.
        /// </summary>
        private double itsHeight;
        /// <summary>
        /// Setting the property swaps the whole collection. Adding to or removing from it raises
        /// the collection's own change events.
        /// </summary>
        private ObservableCollection<BarChartBar> ItsDisplayableData;
        /// <summary>
        /// Its graph title.
        /// </summary>
        private string itsTitle;
        /// <summary>
        /// Its max label.
        /// </summary>
        private string itsMaximum;
        /// <summary>
        /// Its min label.
        /// </summary>
        private string itsMinimum;
        /// <summary>
        /// Its show as percentage flag.
        /// </summary>
        private bool itsShowAsPercentage;
        /// <summary>
        /// Its unit label.
        /// </summary>
        private string itsUnitLabel;

        /// <summary>
        /// Gets or sets the its bar chart height.
        /// </summary>
        /// <value>
        /// The its bar chart height.
        /// </value>
        public double ItsBarChartHeight 
        { 
            get 
            {
                return itsHeight;
            } 
            set 
            {
                itsHeight = value;
            }
        }

        /// <summary>
        /// Gets or sets the its displayable data collection.
        /// </summary>
        /// <value>
        /// The its displayable data collection.
        /// </value>
        public ObservableCollection<BarChartBar> ItsDisplayableDataCollection
        {
            get
            {
                return ItsDisplayableData;
            }
            set
            {
                ItsDisplayableData = value;
            }
        }

        /// <summary>
        /// Gets or sets the its graph title.
        /// </summary>
        /// <value>
        /// The its graph title.
        /// </value>
        public string ItsGraphTitle
        {
            get
            {
                return itsTitle;
            }
            set
            {
                itsTitle = value;
            }
        }

        /// <summary>
        /// Gets or sets the its max label.
        /// </summary>
        /// <value>
        /// The its max label.
        /// </value>
        public string ItsMaxLabel
        {
            get
            {
                return itsMaximum;
            }
            set
            {
                itsMaximum = value;
            }
        }

        /// <summary>
        /// Gets or sets the its min label.
        /// </summary>
        /// <value>
        /// The its min label.
        /// </value>
        public string ItsMinLabel
        {
            get
            {
                return itsMinimum;
            }
            set
            {
                itsMinimum = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [its show as percentage flag].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [its show as percentage flag]; otherwise, <c>false</c>.
        /// </value>
        public bool ItsShowAsPercentageFlag
        {
            get
            {
                return itsShowAsPercentage;
            }
            set
            {
                itsShowAsPercentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the its unit label.
        /// </summary>
        /// <value>
        /// The its unit label.
        /// </value>
        public string ItsUnitLabel
        {
            get
            {
                return itsUnitLabel;
            }
            set
            {
                itsUnitLabel = value;
            }
        }
    }
}
