/*
 * Holds the sizing state for a chart's two axes. It keeps the canvas width and height and one
 * AxisDescriptor per axis. It also keeps the step between labels (a TimeSpan for the time-based X
 * axis, a double for the Y axis) and the minimum, maximum and center values those steps are
 * measured from.
 */
namespace SharedVisualizationModule.Helpers
{
    using RalnoVan.UnilyticsLogger;
    using System;

    public class AxesGenerator
    {
        private const int ITS_MIN_STEP_VALUE = 6;

        private const int ITS_MIN_STEP_VALUE_FOR_Y_AXIS = 8;

        private const int ITS_MIN_SECS = 48;

        private double itsCanvasHeight;

        private double itsCanvasWidth;

        private AxisDescriptor itsXAxisDescriptor;

        private TimeSpan itsXAxisStepValue;
        
        private double itsYAxisCenterValue;
        
        private double itsYAxisMaxValue;
        
        private AxisDescriptor itsYAxisDescriptor;
        
        private double itsYAxisMinValue;
        
        private double ItsXAxisCenterTime
        {
            get;
            set;
        }

        private double ItsXAxisMaxTime
        {
            get;
            set;
        }

        /// <summary>
        /// Only this class can assign the descriptor; other code can only read it. Being an
        /// auto-property, it has its own storage apart from the itsXAxisDescriptor field, so
        /// assigning one leaves the other unchanged.
        /// </summary>
        public AxisDescriptor ItsXAxisDescriptor
        {
            get;
            private set;
        }

        /// <summary>
        /// Protected, so derived generators can read and change the X step.
        /// </summary>
        protected TimeSpan ItsXAxisStepValue
        {
            get;
            set;
        }

        private double ItsYAxisCenterValue
        {
            get;
            set;
        }

        public AxisDescriptor ItsYAxisDescriptor
        {
            get;
            private set;
        }

        protected double ItsYAxisStepValue
        {
            get;
            set;
        }
        
        private double ItsYAxisMinValue
        {
            get;
            set;
        }
    }
}
