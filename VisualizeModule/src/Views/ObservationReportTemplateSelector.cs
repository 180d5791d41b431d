/*
 * A data template selector that holds two templates, one for tables and one as a default.
 */
namespace VisualizeModule.Views
{
    using System.Windows;
    using System.Windows.Controls;

    using VisualizeModule.ViewModels;

    internal class ObservationReportTemplateSelector : DataTemplateSelector
    {
        private DataTemplate itsTableTemplate;
        private DataTemplate itsDefaultTemplate;

        /// <summary>
        /// This is a plain CLR property on a class that is not a DependencyObject. It can be set
        /// directly, for example in XAML, but it cannot be a binding target.
        /// </summary>
        public DataTemplate ItsDefaultTemplate
        {
            get { return this.itsDefaultTemplate; }
            set { this.itsDefaultTemplate = value; }
        }

        public DataTemplate ItsTableTemplate
        {
            get { return this.itsTableTemplate; }
            set { this.itsTableTemplate = value; }
        }
    }
}
