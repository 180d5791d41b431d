/*
 * One labeled entry on an axis, carrying the label text, the time and value it is centered on, and
 * the value step to the next label.
 */
namespace SharedVisualizationModule.Helpers
{
    using System;
    
    public class AxisDescriptorElement
    {
        private DateTime itsCenterTime;

        private double itsCenterValue;

        private string itsLabelString;

        private double itsValueStepBetweenLabels;
        
        /// <summary>
        /// A DateTime, unlike the double center times kept by AxesGenerator.
        /// </summary>
        public DateTime ItsCenterTime
        {
            get;
            set;
        }

        public double ItsCenterValue
        {
            get;
            set;
        }

        public string ItsLabelString
        {
            get;
            set;
        }

        public double ItsValueStepBetweenLabels
        {
            get;
            set;
        }
    }
}
