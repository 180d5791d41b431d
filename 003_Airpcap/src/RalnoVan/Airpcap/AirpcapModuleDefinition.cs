using CaptureModule.Services;
using RalnoVan.Core.Common;
using RalnoVan.Core.DataProcessing;
using RalnoVan.Core.DataProcessing.Until;
using RalnoVan.Core.FileIO.Outputs;
using RalnoVan.Core.FileIO.Outputs.Loggers;
using RalnoVan.Core.FileIO.Outputs.Sets;
using RalnoVan.Infrastructure.Windows.Bootup;
using Microsoft.Practices.Prism.Modularity;

namespace RalnoVan.Airpcap;

/// <summary>
/// The host identifies this module by this fixed GUID.
/// </summary>
[RalnoVanModule(typeof(AirpcapModuleDefinition), Guid = "A06BE1BC-5B56-4B2E-8B40-87042DEBF60D")]
public class AirpcapModuleDefinition : IModule
{
}
