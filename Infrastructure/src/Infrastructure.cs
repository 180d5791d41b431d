using System.ComponentModel.Composition;
using System.Windows.Controls;

namespace Infrastructure.Enums
{
    public enum TreepieTypeEnum
    {
        Packets
    }

    /// <summary>
    /// Member order sets the underlying values 0, 1 and 2, so reordering changes any stored or
    /// compared numeric value.
    /// </summary>
    public enum WorkflowItemsEnum
    {
        VisualizeDashboard,
        Packets,
        AnalyzeDashboard
    }
}

namespace Infrastructure.Services
{
    public enum IEEE80211FrameSupertype
    {
    }

    public enum IEEE80211FrameType
    {
    }

    public interface IWorkflowTabView
    {
    }

    public interface IWorkflowStatusProvider
    {
    }

    public interface IPacketsFilterService
    {
    }
}

namespace Infrastructure.Interfaces
{
    public interface IPacketDescriptor
    {
    }

    public interface IBssidDetails
    {
    }

    public interface IPacketCaptureFileOpener
    {
    }
}

namespace Infrastructure.Models
{
    public class ManagedPacketDescriptor
    {
    }
}

namespace Infrastructure.ViewModels
{
    public class ProcessingProgressNotifier
    {
    }
}

namespace Infrastructure.Views
{
    /// <summary>
    /// The view is exported by its concrete type, so importers must ask for ProgressView itself.
    /// </summary>
    [Export]
    public class ProgressView : UserControl
    {
    }
}

namespace Infrastructure.Utilities
{
    public static class NumberExtensions
    {
        /// <summary>
        /// This is a narrowing cast: precision drops to about seven significant digits, and values
        /// beyond float range become infinity.
        /// </summary>
        public static float ToSingle(this double value)
        {
            return (float)value;
        }
    }
}
