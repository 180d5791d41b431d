/*
 * Displays the air time breakdown data. As a report delegate it reports under a fixed name, and
 * its report registrar is a dependency property so XAML can bind it.
 */
namespace VisualizeModule.Views
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;

    using global::RalnoVan.ReportBuilder.Models;

    using Infrastructure.Enums;

    using RalnoVan.Analyzer.Models;


    /// <summary>
    /// This user control is used to display the AirMedic Air Time Breakdown data.
    /// </summary>
    public partial class AirTimeBreakdownView : UserControl, IReportControlsHost, IReportDelegate
    {
        public AirTimeBreakdownView()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty ReportRegistarProperty = 
            DependencyProperty.Register("ReportRegistar", typeof(IReportRegistar), typeof(AirTimeBreakdownView));

        private static int itsInstanceCount;

        /// <summary>
        /// Always returns the same constant text, so every instance reports under one name.
        /// </summary>
        public string ItsReportName
        {
            get { return "Air_Time_Breakdown-AirMedic"; }
        }

        /// <summary>
        /// WPF bindings set the value through SetValue directly, so logic added to this wrapper
        /// would not run for bound values.
        /// </summary>
        public IReportRegistar ReportRegistar
        {
            get => (IReportRegistar)GetValue(ReportRegistarProperty);
            set => SetValue(ReportRegistarProperty, value);
        }
    }
}
