/*
 * Pairs a list of issue reports with a list of solution reports; both start empty, not null.
 */
using System.Collections.Generic;

namespace RalnoVan.Analyzer.Models
{
    public class Observation
    {
        public IList<ObservationReport> ItsIssues { get; set; } = new List<ObservationReport>();
        public IList<ObservationReport> ItsSolutions { get; set; } = new List<ObservationReport>();
    }
}
