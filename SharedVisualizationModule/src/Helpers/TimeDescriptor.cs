using System;

namespace SharedVisualizationModule.Helpers
{
    public class TimeDescriptor
    {
        /// <summary>
        /// Both times are stored exactly as given, and nothing here orders them.
        /// </summary>
        private DateTime itsMinValue;
        private DateTime itsMaxValue;

        /// <summary>
        /// Gets or sets its max value.
        /// </summary>
        /// <value>
        /// Its max value.
        /// </value>
        public DateTime ItsMaxValue
        {
            get { return itsMaxValue; }
            set { itsMaxValue = value; }
        }
        /// <summary>
        /// Gets or sets its min value.
        /// </summary>
        /// <value>
        /// Its min value.
        /// </value>
        public DateTime ItsMinValue
        {
            get { return itsMinValue; }
            set { itsMinValue = value; }
        }

        /// <summary>
        /// Gets its range.
        /// </summary>
        /// <value>
        /// Its range.
        /// </value>
        public TimeSpan ItsRange 
        { 
            // Recomputed on every read. For example, a min of 10:00:00 and a max of 10:00:30 give
            // 30 seconds, and reversed bounds give a negative TimeSpan.
            get
            {
                return itsMaxValue - itsMinValue;
            } 
        }
    }
}
