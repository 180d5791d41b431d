/*
 * Event data that hands channel observation reports to handlers as a read-only collection.
 */
using System;
using System.Collections.ObjectModel;
using RalnoVan.Analyzer.Models;

namespace RalnoVan.Analyzer.Services
{
    public class ObservationReportEventArgs : EventArgs
    {
        public ReadOnlyCollection<ChannelObservationReport> ItsReports { get; private set; }
    }
}
