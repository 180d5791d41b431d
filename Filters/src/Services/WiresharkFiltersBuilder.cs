/*
 * A builder class exported to MEF under the IWiresharkFiltersBuilder contract. It defines integer
 * constants and a fixed DateTime, and MEF injects the packet collection container and the subframe
 * and primary filter view models into its private fields.
 */
using System;
using System.ComponentModel.Composition;
using System.IO.Packaging;
using System.Windows;
using Filters.Interfaces;
using Filters.ViewModels;
using Infrastructure;
using Markup = System.Windows.Markup;
using RalnoVan.WiFi;
using PacketModel.Interfaces;


namespace Filters.Services
{
    /// <summary>
    /// Because the export names the interface type, only imports that ask for
    /// IWiresharkFiltersBuilder match; an import of WiresharkFiltersBuilder itself would find no
    /// export.
    /// </summary>
    [Export(typeof(IWiresharkFiltersBuilder))]
    class WiresharkFiltersBuilder : IWiresharkFiltersBuilder
    {
        private const int fCHANNEL_OVERFLOW = 2;
        private const int fINVALID_CHANNEL_LOW = 15;
        private const int fINVALID_CHANNEL_HIGH = 4;
        private const int fBIT_WIDTH_TO_BYTE_COUNT = 65536;
        /// <summary>
        /// This is static readonly rather than const because C# does not allow const DateTime
        /// values.
        /// </summary>
        private static readonly DateTime fCOVID19_RELEASE = new DateTime(2020, 4, 20);
        #region Imports

        /// <summary>
        /// The packet collection container.
        /// </summary>
        [Import]
        private IPacketCollectionContainer fPacketCollectionContainer;

        /// <summary>
        /// The sub frame filter view model.
        /// </summary>
        [Import]
        private SubframeFilterViewModel fSubframeFilterViewModel;

        /// <summary>
        /// The primary filters view model.
        /// </summary>
        [Import]
        private PrimaryFiltersViewModel fPrimaryFiltersViewModel;
        #endregion
    }
}
