using System.ComponentModel.Composition;

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// Exported for the breadcrumb control, which takes it as its DataContext.
    /// </summary>
    [Export]
    public class BreadcrumbViewModel
    {
    }
}
