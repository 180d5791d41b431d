namespace SharedVisualizationModule.Helpers
{
    public class ScalarDescriptor
    {
        /// <summary>
        /// Both bounds are stored exactly as given, and nothing here keeps the minimum at or below
        /// the maximum.
        /// </summary>
        private double itsMinValue;
        private double itsMaxValue;

        /// <summary>
        /// Gets or sets its max value.
        /// </summary>
        /// <value>
        /// Its max value.
        /// </value>
        public double ItsMaxValue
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
        public double ItsMinValue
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
        public double ItsRange { 
            // Recomputed on every read. For example, a min of 2.0 and a max of 10.5 give 8.5, and
            // reversed bounds give a negative range.
            get 
            { 
                return itsMaxValue - itsMinValue; 
            } 
        }
    }
}
