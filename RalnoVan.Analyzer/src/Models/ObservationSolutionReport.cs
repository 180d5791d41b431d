/*
 * A report that also refers to another report through ItsIssue.
 */
namespace RalnoVan.Analyzer.Models
{
    public class ObservationSolutionReport : ObservationReport
    {
        public ObservationReport ItsIssue { get; set; }
    }
}
