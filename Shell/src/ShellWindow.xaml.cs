using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Infrastructure.Services;
using Microsoft.Practices.Prism;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using RalnoVan.Infrastructure.Windows.Interfaces;

namespace Shell
{
    /// <summary>
    /// Does the host's part: composes the modules, starts them and shows their workflow tabs.
    /// </summary>
    public partial class ShellWindow : Window
    {
        /// <summary>
        /// Each name is passed to Assembly.Load, so every one of these assemblies must be loadable,
        /// or the constructor throws before any tab exists.
        /// </summary>
        private static readonly string[] ModuleAssemblyNames =
        {
            "CaptureModule", "Filters", "RalnoVan.Airpcap", "RalnoVan.Analyzer", "RalnoVan.Realtek",
            "PacketModel", "PacketsModule", "SharedVisualizationModule", "VisualizeModule"
        };

        public ShellWindow()
        {
            InitializeComponent();
            CompositionContainer container = new CompositionContainer(new AggregateCatalog(
                ModuleAssemblyNames.Select(name => new AssemblyCatalog(Assembly.Load(name)))));
            // Modules are initialized before any view is pulled from the container, so views can
            // count on the module setup having already run.
            foreach (IModule module in container.GetExportedValues<IModule>())
            {
                module.Initialize();
            }
            // Tabs are ordered by each view's ViewSortHint; a view without that attribute makes
            // GetCustomAttribute return null and the ordering throw.
            foreach (IWorkflowTabView view in container.GetExportedValues<IWorkflowTabView>()
                .OrderBy(view => view.GetType().GetCustomAttribute<ViewSortHintAttribute>().Hint))
            {
                FrameworkElement element = (FrameworkElement)view;
                // Each view must be a FrameworkElement whose DataContext is an IDashboardView, or
                // these casts throw; the title is read only once, when the tab is built.
                WorkflowTabs.Items.Add(new TabItem { Header = ((IDashboardView)element.DataContext).ItsTitle, Content = element });
            }
        }

        /// <summary>
        /// Tells each dashboard whether its tab is the selected one.
        /// </summary>
        private void OnWorkflowTabChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from selectors nested inside the tabs, such as lists or
            // combo boxes; only changes from the tab control itself count.
            if (e.OriginalSource != WorkflowTabs)
            {
                return;
            }
            // Every tab's content must implement IActiveAware, or the cast throws; all tabs are
            // updated, so the one that was left becomes inactive.
            foreach (TabItem tab in WorkflowTabs.Items)
            {
                ((IActiveAware)tab.Content).IsActive = tab.IsSelected;
            }
        }
    }
}
