/*
 * Holds one localized string, fetched once from LocalizedStrings when the static class is first
 * used.
 */
using System.Windows;
using RalnoVan.WiFi.Adapters;
using PacketModel.Enums;
using PacketModel.Utils;

namespace Filters.Services
{
    static class SubframeFiltersFactory
    {
        private static readonly string fTSFindFilterText = LocalizedStrings.Value("TSFindFilterText");
    }
}
