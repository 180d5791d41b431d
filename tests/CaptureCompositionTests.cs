using System.ComponentModel.Composition.Hosting;
using CaptureModule.Interfaces;
using CaptureModule.Services;
using Microsoft.Practices.Prism.Modularity;
using RalnoVan.Airpcap;
using RalnoVan.Realtek;
using Xunit;

namespace Tests
{
    public class CaptureCompositionTests
    {
        [Fact]
        public void CaptureModulesComposeTheirHandlersLinkAndModule()
        {
            // The catalog spans the capture services assembly and both adapter assemblies, so
            // exports across all three must compose together.
            AggregateCatalog catalog = new AggregateCatalog(
                new AssemblyCatalog(typeof(LivePacketCounter).Assembly),
                new AssemblyCatalog(typeof(AirpcapCaptureHandler).Assembly),
                new AssemblyCatalog(typeof(RealtekCaptureHandler).Assembly));
            using (CompositionContainer container = new CompositionContainer(catalog))
            {
                // Handlers are exported under contract names, so each one is fetched by name as
                // ICaptureHandler.
                Assert.IsType<AirpcapCaptureHandler>(container.GetExportedValue<ICaptureHandler>("AirpcapCaptureHandler"));
                Assert.IsType<RealtekCaptureHandler>(container.GetExportedValue<ICaptureHandler>("RealtekCaptureHandler"));
                // Getting the same instance twice means the counter must be a shared part.
                Assert.Same(container.GetExportedValue<LivePacketCounter>(), container.GetExportedValue<LivePacketCounter>());
                Assert.IsType<CaptureWindProcInterCommunication>(container.GetExportedValue<IProcessInterCommunication>());
                // There must be exactly one IModule across the three assemblies, and its
                // Initialize must not throw with only this container.
                IModule module = Assert.Single(container.GetExportedValues<IModule>());
                Assert.IsType<AirpcapModuleDefinition>(module);
                module.Initialize();
            }
        }
    }
}
