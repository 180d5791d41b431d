/*
 * Holds the state behind the Visualize dashboard tab: its title, tab tag, whether it may become
 * active, whether processing is active, and a pair of integers. MEF creates it, and
 * VisualizeDashboardView takes it as its DataContext and calls Dispose on it when the view is
 * disposed.
 */
namespace VisualizeModule.ViewModels
{
    using System;
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;

    using global::Infrastructure.ViewModels;
    using global::RalnoVan.Infrastructure.Events;
    using global::RalnoVan.Infrastructure.ViewModels;
    using global::RalnoVan.Infrastructure.Windows.Interfaces;

    [Export]
    internal partial class VisualizeDashboardViewModel : NotificationObject, IDashboardView, IDisposable
    {
        private const string itsTabTagText = "_visualize";

        private bool itsIsTabFlag;

        private readonly IEventAggregator itsEventAggregator;

        private bool itsRadiosCurrentlyScanning;

        private readonly ProcessingProgressNotifier itsProcessingProgressNotifier;

        private string itsTabTag;

        private Tuple<int, int> itsCapturePacketCount;
        /// <summary>
        /// Defaults to false, so unlike the Analyze dashboard view model, this tab starts unable to
        /// become active until the flag is set.
        /// </summary>
        private bool itsCanBecomeActiveFlag;

        public bool ItsCanBecomeActiveFlag
        {
            get { return this.itsCanBecomeActiveFlag; }
            set { this.itsCanBecomeActiveFlag = value; }
        }

        /// <summary>
        /// Reads and writes itsCapturePacketCount. There is no separate dimensions field, so a
        /// value set here is the one stored in itsCapturePacketCount.
        /// </summary>
        public Tuple<int, int> Dimensions
        {
            get { return this.itsCapturePacketCount; }
            set
            {
                this.itsCapturePacketCount = value;
            }
        }

        public bool ItsProcessingActiveFlag { get; set; }

        public string ItsTabTag
        {
            get { return this.itsTabTag; }
            set { this.itsTabTag = value; }
        }

        public string ItsTitle
        {
            get { return "Visualize"; }
        }

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
