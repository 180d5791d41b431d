/*
 * Defines the bar chart control and the bar items it shows. BarChartView has dependency properties
 * for the raw key/value data, the bars to display, the title, height and unit label, and a
 * percentage switch. Its view model arrives from MEF and becomes its DataContext. BarChartBar
 * pairs a key with an actual value, a scaled value, a unit label and a color.
 */
using RalnoVan.UnilyticsLogger;
using Microsoft.Practices.Prism.ViewModel;
using SharedVisualizationModule.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// NotificationObject supplies RaisePropertyChanged. A binding on one of these properties
    /// updates after a change only when that change raises the notification.
    /// </summary>
    public class BarChartBar : NotificationObject
    {
        private double itsActualValue;

        private SolidColorBrush itsBarColor;

        private double itsKey;

        private double itsScaledValue;

        private string itsUnitLabel;

        public double ItsActualValue
        {
            get;
            set;
        }

        public SolidColorBrush ItsBarColor
        {
            get;
            set;
        }

        public double ItsKey
        {
            get;
            set;
        }

        public double ItsScaledValue
        {
            get;
            set;
        }

        public string ItsUnitLabel
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Interaction logic for BarChartView.xaml
    /// </summary>
    public partial class BarChartView : UserControl
    {
        public BarChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// XAML and bindings set these values through SetValue on the identifiers below rather than
        /// through the CLR properties, so logic in those setters is skipped on those paths.
        /// </summary>
        public static readonly DependencyProperty BarChartHeightProperty;

        public static readonly DependencyProperty DataDictionaryProperty;

        public static readonly DependencyProperty DisplayableDataCollectionProperty;

        public static readonly DependencyProperty GraphTitleProperty;

        public static readonly DependencyProperty ShowAsPercentageProperty;

        public static readonly DependencyProperty UnitLabelProperty;

        public string BarChartHeight
        {
            get;
            set;
        }

        public Dictionary<double, double> DataDictionary
        {
            get;
            set;
        }

        public ObservableCollection<BarChartBar> DisplayableDataCollection
        {
            get;
            set;
        }

        public string GraphTitle
        {
            get;
            set;
        }

        public bool ShowAsPercentage
        {
            get;
            set;
        }

        public string UnitLabel
        {
            get;
            set;
        }

        /// <summary>
        /// MEF sets this only after the constructor has run InitializeComponent. From then on the
        /// view model is the DataContext and flows down to child elements by inheritance.
        /// </summary>
        [Import(typeof(ViewModels.BarChartViewModel))]
        private BarChartViewModel itsViewModel
        {
            set { DataContext = value; }
        }
    }
}
