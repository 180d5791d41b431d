/*
 * Data model for one access point in an observation report, with change notification from Prism's
 * NotificationObject: names, an expand command and flag, observations and BSSID details.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Practices.Prism.ViewModel;
using RalnoVan.Infrastructure.Events;
using RalnoVan.ReportBuilder.Models;
using RalnoVan.Infrastructure;
using global::Infrastructure.Interfaces;

namespace RalnoVan.Analyzer.Models
{
    public class AccessPointObservationReport : NotificationObject, IReportDelegate
    {
        private readonly IEventAggregator ItsEventAggregator;

        public string ItsAccessPointName { get; }
        public ICommand ItsTlDrExpandedCommand { get; set; }
        /// <summary>
        /// Paired with ItsTlDrExpandedCommand; as an auto-property it raises no change
        /// notification.
        /// </summary>
        public bool ItsTlDrExpandedFlag { get; set; }
        public List<Observation> ItsObservations { get; set; }
        public string ItsReportName { get; }
        public IBssidDetails ItsWiFiAccessPoint { get; set; }
    }
}
