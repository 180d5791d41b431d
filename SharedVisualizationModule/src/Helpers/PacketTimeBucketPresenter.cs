using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Infrastructure.Enums;
using Infrastructure.Services;
using PacketModel;
using SharedVisualizationModule.Resources;

namespace SharedVisualizationModule.Helpers
{
    public partial class PacketTimeBucketPresenter : SharedVisualizationModule.ViewModels.AbstractPresenter
    {
        /// <summary>
        /// Label and pen sizes are fixed constants, so all bucket bitmaps draw text and strokes at
        /// the same size.
        /// </summary>
        private const int LabelFontSize = 15;
        private const int LabelMargin = 5;
        private const int LabelSpacing = 50;
        private const double PenThickness = 10.0;
        private IList<PacketTimeBucket> itsPacketTimeBuckets;
        /// <summary>
        /// Static, so every presenter instance shares these per-type defaults.
        /// </summary>
        private static IDictionary<TreepieTypeEnum, double> itsDefaultMaxValues;

        private Pen itsPen;
        /// <summary>
        /// Holds one bitmap per chart type, so switching type can reuse a drawing instead of
        /// rebuilding it.
        /// </summary>
        private IDictionary<TreepieTypeEnum, BitmapSource> itsBitmaps;
        /// <summary>
        /// Holds one maximum per chart type. Together with the matching minimum dictionary below,
        /// it gives each chart type its own vertical scale.
        /// </summary>
        private IDictionary<TreepieTypeEnum, double> itsPacketBucketsMaxDict;
        private IDictionary<TreepieTypeEnum, double> itsPacketBucketsMinDict;
        private TreepieTypeEnum itsType;
        private Typeface itsTypeface;

        protected IDictionary<TreepieTypeEnum, BitmapSource> ItsBitmaps
        {
            get
            {
                return itsBitmaps;
            }
            set
            {
                itsBitmaps = value;
            }
        }

        /// <summary>
        /// Reads the bucket list directly, so reading this before ItsPacketTimeBucket is assigned
        /// throws a NullReferenceException.
        /// </summary>
        public int ItsCount
        {
            get
            {
                return ItsPacketTimeBucket.Count;
            }
        }

        /// <summary>
        /// Gets or sets its packet buckets max dict.
        /// </summary>
        /// <value>
        /// Its packet buckets max dict.
        /// </value>
        public IDictionary<TreepieTypeEnum, double> ItsPacketBucketsMaxDict
        {
            get
            {
                return itsPacketBucketsMaxDict;
            }
            set 
            { 
                itsPacketBucketsMaxDict = value; 
            }
        }

        /// <summary>
        /// Gets or sets its packet buckets min dict.
        /// </summary>
        /// <value>
        /// Its packet buckets min dict.
        /// </value>
        public IDictionary<TreepieTypeEnum, double> ItsPacketBucketsMinDict
        {
            get
            {
                return itsPacketBucketsMinDict;
            }
            set 
            {
                itsPacketBucketsMinDict = value; 
            }
        }

        /// <summary>
        /// Gets or sets its packets buckets.
        /// </summary>
        /// <value>
        /// Its packets buckets.
        /// </value>
        public IList<PacketTimeBucket> ItsPacketTimeBucket
        {
            get
            {
                return itsPacketTimeBuckets;
            }
            set { itsPacketTimeBuckets = value; }
        }

        /// <summary>
        /// Gets or sets its type.
        /// </summary>
        /// <value>
        /// Its type.
        /// </value>
        public TreepieTypeEnum ItsType
        {
            get
            {
                return itsType;
            }
            // Changing the type does not clear any cached bitmap here.
            set { itsType = value; }
        }

        /// <summary>
        /// Gets or sets the its typeface.
        /// </summary>
        /// <value>The its typeface.</value>
        public Typeface ItsTypeface
        {
            get { return itsTypeface; }
            // Only derived presenters can replace the typeface, so outside callers can read it but
            // cannot change it.
            protected set { itsTypeface = value; }
        }

        public override void ClearBitmap()
        {
            ItsBitmaps?.Clear();
        }

        /// <summary>
        /// Returns the bitmap kept for ItsType, drawing it first when none is kept.
        /// </summary>
        public override BitmapSource GetBitmap(Size size)
        {
            if (ItsBitmaps == null)
            {
                ItsBitmaps = new Dictionary<TreepieTypeEnum, BitmapSource>();
            }
            BitmapSource bitmap;
            if (!ItsBitmaps.TryGetValue(ItsType, out bitmap))
            {
                bitmap = DrawBuckets(size);
                ItsBitmaps[ItsType] = bitmap;
            }
            return bitmap;
        }

        /// <summary>
        /// Draws one bar per bucket, scaled between the type's minimum and maximum.
        /// </summary>
        private BitmapSource DrawBuckets(Size size)
        {
            if (itsPen == null)
            {
                itsPen = new Pen(new SolidColorBrush(ItsForeColor), PenThickness);
            }
            double min = ItsPacketBucketsMinDict[ItsType];
            double range = ItsPacketBucketsMaxDict[ItsType] - min;
            double step = size.Width / ItsCount;
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext context = visual.RenderOpen())
            {
                for (int index = 0; index < ItsCount; index++)
                {
                    double scaled = range > 0 ? (ItsPacketTimeBucket[index].ItsValueDict[ItsType] - min) / range : 0;
                    double x = (index + 0.5) * step;
                    context.DrawLine(itsPen, new Point(x, size.Height), new Point(x, size.Height * (1 - scaled)));
                }
            }
            RenderTargetBitmap bitmap = new RenderTargetBitmap((int)size.Width, (int)size.Height, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(visual);
            bitmap.Freeze();
            return bitmap;
        }
    }
}
