using CaptureModule.Services;
using RalnoVan.Infrastructure.Windows.Bootup;
using Microsoft.Practices.Prism.Modularity;

namespace RalnoVan.Airpcap;

/// <summary>
/// The host identifies this module by this fixed GUID.
/// </summary>
[RalnoVanModule(typeof(AirpcapModuleDefinition), Guid = "A06BE1BC-5B56-4B2E-8B40-87042DEBF60D")]
public class AirpcapModuleDefinition : IModule
{
	/// <summary>
	/// The module is already exported through MEF, so start-up has nothing more to register.
	/// </summary>
	public void Initialize()
	{
	}
}
