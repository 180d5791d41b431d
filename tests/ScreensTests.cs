using PacketsModule.ViewModels;
using SharedVisualizationModule.ViewModels;
using Xunit;

namespace Tests
{
    public class ScreensTests
    {
        [Fact]
        public void EachModuleCreatesItsDefaultSettings()
        {
            // Each module's Settings.Default must be created without throwing.
            Assert.NotNull(CaptureModule.Properties.Settings.Default);
            Assert.NotNull(Filters.Properties.Settings.Default);
            Assert.NotNull(SharedVisualizationModule.Properties.Settings.Default);
        }

        [Fact]
        public void ReportNamesAreTheResourceTexts()
        {
            // Report names must match the resource texts exactly, underscores included.
            Assert.Equal("Summary_Table", new AssociatedDataTableViewModel().ItsReportName);
            Assert.Equal("Active_BSSID_Selections", new ParentActiveSelectionViewModel().ItsReportName);
            Assert.Equal("Packets_Table", new PacketDataTableViewModel().ItsReportName);
        }
    }
}
