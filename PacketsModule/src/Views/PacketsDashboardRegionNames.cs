/*
 * Holds the names of the packets dashboard regions as string constants. Each value is spelled the
 * same as its constant name, so code and markup that use the same string reach the same region.
 */
namespace PacketsModule.Views {
    public class PacketsDashboardRegionNames {
        public const string PacketsFiltersViewRegion = "PacketsFiltersViewRegion";
        public const string PacketsMiniTreepieRegion = "PacketsMiniTreepieRegion";
        public const string PacketsProgressViewRegion = "PacketsProgressViewRegion";
        public const string PacketsRingInfoRegion = "PacketsRingInfoRegion";
        public const string PacketsSlidieComboRegion = "PacketsSlidieComboRegion";
        public const string PacketsSplitterRegion = "PacketsSplitterRegion";
        public const string PacketsTableRegion = "PacketsTableRegion";
        public const string PacketsTreepieSelectorRegion = "PacketsTreepieSelectorRegion";
        public const string PacketsFilePageViewRegion = "PacketsFilePageViewRegion";
    }
}
