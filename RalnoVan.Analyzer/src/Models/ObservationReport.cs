/*
 * Base observation record holding action text, info text and a type.
 */
namespace RalnoVan.Analyzer.Models
{
    public class ObservationReport
    {
        public string ItsAction { get; set; }
        public string ItsInfo { get; set; }
        /// <summary>
        /// The protected setter means only this class and its subclasses assign the type.
        /// </summary>
        public ObservationType ItsObservationType { get; protected set; }
    }
}
