/*
 * A report whose content is a list of row strings.
 */
using System.Collections.Generic;

namespace RalnoVan.Analyzer.Models
{
    public class ObservationTableReport : ObservationReport
    {
        public IList<string> ItsRows { get; set; }
    }
}
