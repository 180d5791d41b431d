/*
 * Defines the names of the values a packet descriptor can show, and a one-way WPF converter that
 * looks up a string key in a tooltip dictionary for binding. The converter returns null for an
 * unknown key or when no dictionary is set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using Infrastructure.Interfaces;

namespace PacketsModule.ViewModels {
    public enum PacketDescriptorValueEnum {
        RowNumber,
        TimeDelta,
        TimeStamp,
        AirTime,
        Ssid,
        Client,
        Bssid,
        ReceiverAddress,
        ReceiverFriendlyName,
        TransmitterAddress,
        TransmitterFriendlyName,
        SourceAddress,
        DestinationAddress,
        Rssi,
	Flags,
	SubframeType,
	DataRate,
	Channel,
	PacketLength,
	BssidVendor,
	ClientVendor,
	DataRateColor,
	SubframeTypeColor,
	PacketDirection,
	Duration,
	FrameType,
	MCSIndex,
	SpatialStreams
    }

    [ValueConversion(typeof(String), typeof(String))]
    public partial class TooltipFromPacketDescriptorConverter : IValueConverter {
        #region fields
        /// <summary>
        /// Maps a key string to its tooltip text. While this is null, Convert returns null for
        /// every key.
        /// </summary>
        Dictionary<string, string> tooltips;
        #endregion fields

        /// <summary>
        /// Returns the tooltip kept under the string key.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            string tooltip;
            // The value must be a string or the cast throws. The null check on the dictionary
            // comes first, so lookups are skipped when no dictionary is set.
            return tooltips != null && tooltips.TryGetValue((string)value, out tooltip) ? tooltip : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Tooltips only flow from key to text, so converting back is rejected.
            throw new NotSupportedException();
        }
    }
}
