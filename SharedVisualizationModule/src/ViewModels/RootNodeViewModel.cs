/*
 * Holds a DateRange and a flag marking air time invalid. Both setters are private, so code outside
 * the class can only read them.
 */
using PacketModel.Services;

namespace SharedVisualizationModule.ViewModels
{
    public class RootNodeViewModel
    {
        private DateRange itsDateRange;
        private bool itsAirTimeIsInvalid;

        /// <summary>
        /// Provides read-only access to the date range.
        /// </summary>
        public DateRange ItsDateRange
        {
            get
            {
                return itsDateRange;
            }
            private set
            {
                itsDateRange = value;
            }
        }

        /// <summary>
        /// Stays false until it is set from inside the class.
        /// </summary>
        public bool ItsAirTimeIsInvalid
        {
            get
            {
                return itsAirTimeIsInvalid;
            }
            private set
            {
                itsAirTimeIsInvalid = value;
            }
        }
    }
}
