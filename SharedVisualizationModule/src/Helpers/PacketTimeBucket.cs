using System.Collections.Generic;
using Infrastructure.Enums;

namespace SharedVisualizationModule.Helpers
{
    /// <summary>
    /// The packets of one slice of capture time, summed once per chart type.
    /// </summary>
    public class PacketTimeBucket
    {
        public IDictionary<TreepieTypeEnum, double> ItsValueDict { get; set; }
    }
}
