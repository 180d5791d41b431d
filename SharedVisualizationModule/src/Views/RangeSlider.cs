/*
 * A two-thumb range control built on Control rather than UserControl, so its look comes from a
 * control template whose named parts the string constants list. It keeps thumbs for the range
 * start, end and center, plus fill, overlay and selected-range borders. Dependency properties
 * cover the limits, range, minimum span and tint, alongside points recorded at mouse down and the
 * two thumb widths. It declares RangeChanged and RangeChangeCompleted events.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace SharedVisualizationModule.Views
{
    public class RangeSlider : Control
    {
        /// <summary>
        /// The compiler does not catch a misspelled part name, so each string must match the
        /// template element's name exactly, case included.
        /// </summary>
        private const string RANGE_CENTER_THUMB = "RangeCenterThumb";

        private const string RANGE_END_THUMB = "RangeEndThumb";

        private const string RANGE_START_THUMB = "RangeStartThumb";

        private const string SELECTED_RANGE_BORDER = "SelectedRangeBorder";

        private const string LEFT_FILL_BORDER = "LeftFillBorder";

        private Border itsLeftFillBorder;

        public static readonly DependencyProperty MaximumProperty;

        public static readonly DependencyProperty MinimumProperty;
        
        public static readonly DependencyProperty MinimumRangeSpanProperty;

        private Border itsOverlayBorder;

        private const string OVERLAY_BORDER = "OverlayBorder";

        private Canvas itsOverlayCanvas;

        private const string OVERLAY_CANVAS = "OverlayCanvas";

        private Thumb itsRangeCenterThumb;

        public static readonly DependencyProperty RangeEndProperty;

        private Thumb itsRangeEndThumb;

        public static readonly DependencyProperty RangeStartProperty;

        private Thumb itsRangeStartThumb;

        private const string RIGHT_FILL_BORDER = "RightFillBorder";

        private Border itsRightFillBorder;

        private Border itsSelectedRangeBorder;

        public static readonly DependencyProperty TintColorProperty;
        
        private Point itsMouseDownPoint;
        
        private Point itsMouseDownRangeStartPoint;
        private Point itsMouseDownRangeEndPoint;

        private double itsStartThumbWidth;

        private double itsEndThumbWidth;
        
        /// <summary>
        /// These handler fields are separate from the RangeChanged and RangeChangeCompleted events,
        /// which keep their own subscriber lists. An event with no subscribers is null.
        /// </summary>
        private EventHandler itsRangeChangedHandler;

        private EventHandler itsRangeChangeCompletedHandler;

        public double Maximum
        {
            get;
            set;
        }

        public double Minimum
        {
            get;
            set;
        }

        public double MinimumRangeSpan
        {
            get;
            set;
        }

        public event EventHandler RangeChangeCompleted;

        public double RangeEnd
        {
            get;
            set;
        }

        public event EventHandler RangeChanged;

        public double RangeStart
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only auto-properties, so they can be given a value only in a constructor or
        /// initializer.
        /// </summary>
        public double HandleAdjustedRangeStart { get; }
        
        public double HandleAdjustedRangeEnd { get; }
        
        public SolidColorBrush TintColor
        {
            get;
            set;
        }
    }
}
