/*
 * Code-behind for the channel observations view. MEF creates it and sets its imported view model
 * as the DataContext, and the view exposes a bindable processing-active flag.
 */
namespace VisualizeModule.Views
{
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;

    using global::RalnoVan.ReportBuilder.Models;

    using VisualizeModule.ViewModels;

    /// <summary>
    /// Interaction logic for ChannelObservationsView.xaml
    /// </summary>
    [Export]
    public partial class ChannelObservationsView : UserControl
    {
        public ChannelObservationsView()
        {
            this.InitializeComponent();
        }

        public static readonly DependencyProperty ProcessingActiveFlagProperty =
            DependencyProperty.Register(
                "ProcessingActiveFlag", typeof(bool), typeof(ChannelObservationsView));

        /// <summary>
        /// This import is write-only, and the view keeps no other reference to the view model, so
        /// the DataContext is where this view holds it.
        /// </summary>
        [Import]
        private ChannelObservationsViewModel ViewModel { set { this.DataContext = value; } }

        public bool ProcessingActiveFlag
        {
            get => (bool)GetValue(ProcessingActiveFlagProperty);
            set => SetValue(ProcessingActiveFlagProperty, value);
        }

    }
}
