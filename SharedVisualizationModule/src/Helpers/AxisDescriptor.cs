/*
 * Describes how one chart axis is drawn: its label elements, label placement, tick-mark setting,
 * unit text, and scalar and time scaling details. AxesGenerator keeps one of these for each axis.
 */
namespace SharedVisualizationModule.Helpers
{
    using System.Collections.Generic;

    public class AxisDescriptor
    {
        /// <summary>
        /// Static and public, so every AxisDescriptor and any outside code share this single object
        /// reference rather than one per instance.
        /// </summary>
        public static object ItsAxisDescriptorListLock;

        private List<AxisDescriptorElement> itsAxisDescriptorList;

        private AxisLabelPlacementEnumeration itsLabelPlacment;

        private ScalarDescriptor itsScalarDescriptor;

        private AxisTickMarkEnumeration itsTickMarkControl;

        private TimeDescriptor itsTimeDescriptor;

        private string itsUnitString;

        /// <summary>
        /// The setter swaps in a whole new list, and code still holding the old list keeps working
        /// on the old one.
        /// </summary>
        public List<AxisDescriptorElement> ItsAxisDescriptorList
        {
            get;
            set;
        }

        public AxisLabelPlacementEnumeration ItsLabelPlacment
        {
            get;
            set;
        }
        
        public ScalarDescriptor ItsScalarDescriptor
        {
            get;
            set;
        }

        public AxisTickMarkEnumeration ItsTickMarkControl
        {
            get;
            set;
        }

        public TimeDescriptor ItsTimeDescriptor
        {
            get;
            set;
        }

        public string ItsUnitString
        {
            get;
            set;
        }
    }
}
