/*
 * Holds the state behind the channel observations view: a collection of channel observation
 * reports, a progress flag, and a flag for whether access points are selected. MEF creates it
 * through the Export attribute, injects the region manager into a private field, and supplies the
 * report builder service through a property import. Every setter only stores its value and raises
 * no property-changed notification, so a binding is not told when a new value is assigned later.
 */
namespace VisualizeModule.ViewModels
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;

    using global::RalnoVan.ReportBuilder.Models;

    using global::Infrastructure;
    using global::Infrastructure.Enums;

    using Microsoft.Practices.Prism.Regions;

    using global::RalnoVan.Analyzer.Models;
    using global::RalnoVan.Analyzer.Services;
    using global::RalnoVan.Infrastructure.Interfaces;
    using global::RalnoVan.Infrastructure.Events;
    using global::RalnoVan.Infrastructure.ViewModels;

    [Export]
    public partial class ChannelObservationsViewModel : NotificationObject, IReportRegistar, IDisposable
    {
        private readonly AnalyzerService itsAnalyzerService;

        private ObservableCollection<ChannelObservationReport> itsChannelObservationReports;

        private readonly IEventAggregator itsEventAggregator;

        private bool itsHasSelectedAccessPointsFlag;

        private bool itsProgressFlag;

        [Import]
        private IRegionManager regionManager;

        private IReportBuilderService _itsReportBuilderService;

        /// <summary>
        /// A new object is created for each view model and exposed publicly, so any code that locks
        /// on it shares one monitor for this instance.
        /// </summary>
        public readonly object _reportLock = new object();

        /// <summary>
        /// Replacing the collection through this setter gives bindings no notice, whereas adding to
        /// or removing from the existing collection raises the ObservableCollection's own change
        /// events.
        /// </summary>
        public ObservableCollection<ChannelObservationReport> ItsChannelObservationReports
        {
            get { return this.itsChannelObservationReports; }

            set { this.itsChannelObservationReports = value; }
        }

        public bool ItsHasSelectedAccessPointsFlag
        {
            get { return this.itsHasSelectedAccessPointsFlag; }

            set { this.itsHasSelectedAccessPointsFlag = value; }
        }

        public bool ItsProgressFlag
        {
            get { return this.itsProgressFlag; }
            set { this.itsProgressFlag = value; }
        }

        [Import]
        public IReportBuilderService ItsReportBuilderService
        {
            get { return this._itsReportBuilderService; }
            set { this._itsReportBuilderService = value; }
        }

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
