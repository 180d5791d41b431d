using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// Base for presenters that draw into a bitmap of a requested size and can drop their drawn
    /// output on demand.
    /// </summary>
    public abstract class AbstractPresenter
    {
        /// <summary>
        /// Its fill brush.
        /// </summary>
        protected SolidColorBrush FillBrush;

        /// <summary>
        /// Gets or sets its fore color.
        /// </summary>
        /// <value>
        /// Its fore color.
        /// </value>
        public Color ItsForeColor { get; set; }

        /// <summary>
        /// Implementations discard their current drawing, so the next GetBitmap call draws again.
        /// </summary>
        public abstract void ClearBitmap();

        /// <summary>
        /// Gets the bitmap.
        /// </summary>
        public abstract BitmapSource GetBitmap(Size size);
    }
}
