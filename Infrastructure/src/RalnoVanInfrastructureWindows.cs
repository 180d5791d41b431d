using System;
using System.ComponentModel.Composition;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Modularity;

namespace RalnoVan.Infrastructure.Windows.CommandLine
{
    public abstract class CommandLineOptions
    {
    }
}

namespace RalnoVan.Infrastructure.Windows.Bootup
{
    /// <summary>
    /// Exports a module under the IModule contract, so the host finds it with the other modules.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class RalnoVanModuleAttribute : ExportAttribute
    {
        /// <summary>
        /// Every module carrying this attribute is exported under IModule, whatever moduleType is
        /// passed.
        /// </summary>
        public RalnoVanModuleAttribute(Type moduleType)
            : base(typeof(IModule))
        {
        }

        public string Guid { get; set; }
    }
}

namespace RalnoVan.Infrastructure.Windows.Interfaces
{
    public interface IDashboardView
    {
        /// <summary>
        /// This is a read-only title that each dashboard view exposes.
        /// </summary>
        string ItsTitle { get; }
    }
}

namespace RalnoVan.Infrastructure.Windows.Services
{
    public class DataGridSettingsHandler
    {
    }
}

namespace RalnoVan.Infrastructure.Windows.UI
{
    public class SearchTextBox : TextBox
    {
    }
}
