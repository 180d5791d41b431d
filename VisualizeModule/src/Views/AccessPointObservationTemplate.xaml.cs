/*
 * Defines a user control for one access point observation. It has two dependency properties that
 * XAML can bind: whether it is the first item, and the report registrar it works with.
 */
namespace VisualizeModule.Views
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;

    using global::RalnoVan.ReportBuilder.Models;

    using VisualizeModule.ViewModels;

    /// <summary>
    /// Interaction logic for AccessPointObservationTemplate.xaml
    /// </summary>
    public partial class AccessPointObservationTemplate : UserControl, IReportControlsHost
    {
        public AccessPointObservationTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registered without metadata, so the default is false for IsFirstItem and null for
        /// ReportRegistar until a value or binding supplies one.
        /// </summary>
        public static readonly DependencyProperty IsFirstItemProperty =
            DependencyProperty.Register("IsFirstItem", typeof(bool), typeof(AccessPointObservationTemplate));

        public static readonly DependencyProperty ReportRegistarProperty =
            DependencyProperty.Register("ReportRegistar", typeof(IReportRegistar), typeof(AccessPointObservationTemplate));

        /// <summary>
        /// Static, so one value is shared by every instance of this control.
        /// </summary>
        private static int itsInstanceCount;

        public bool IsFirstItem
        {
            get => (bool)GetValue(IsFirstItemProperty);
            set => SetValue(IsFirstItemProperty, value);
        }
                
        public IReportRegistar ReportRegistar
        {
            get => (IReportRegistar)GetValue(ReportRegistarProperty);
            set => SetValue(ReportRegistarProperty, value);
        }
    }
}
