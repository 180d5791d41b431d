/*
 * A MEF-exported class that keeps four injected services in readonly fields: event aggregation,
 * Wireshark filter building, registry access and usage logging.
 */
using System.ComponentModel.Composition;
using System.Windows;
using Infrastructure;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Helpers;
using RalnoVan.Infrastructure.Interfaces;
using RalnoVan.UnilyticsLogger.Interfaces;
using RalnoVan.WiFi;
using Microsoft.Win32;
using Filters.Interfaces;
using Filters.Views;

namespace Filters.Services
{
    [Export]
    class WiresharkExportDispatcher
    {
        /// <summary>
        /// Windows App Paths entry for wireshark.exe; by convention its default value holds the
        /// full path of the installed executable.
        /// </summary>
        private const string fWiresharkRegKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\wireshark.exe";
        
        private readonly IEventAggregator fEventAggregator;
        private readonly IWiresharkFiltersBuilder fWiresharkFiltersBuilder;
        private readonly IRegistryIO fRegistryIO;
        private readonly IUnilyticsLogger fUnilyticsLogger;
    }
}
