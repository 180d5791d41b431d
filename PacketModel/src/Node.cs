/*
 * Defines Node, one level of a tree for a WiFi packet view whose depth runs from a root through
 * BSSID groups, BSSIDs and clients down to subframes, plus a small Range type with a start and end
 * value. Node derives from NotificationObject and exposes its state through properties, many of
 * which are read-only from outside. Several metrics, such as aggregate values, retry rates, share
 * of the parent and start and wedge angles, are dictionaries keyed by TreepieTypeEnum, so each
 * metric type carries its own number. The static fields are shared by every Node instance.
 */
using System;
using System.Collections.Generic;
using RalnoVan.Infrastructure;
using RalnoVan.Infrastructure.ViewModels;
using System.Windows.Media;
using PacketModel.Utilities;
using Infrastructure;
using Infrastructure.Enums;
using Infrastructure.Interfaces;
using RalnoVan.WiFi;
using RalnoVan.WiFi.Interfaces;
using Infrastructure.Services;
using RalnoVan.UnilyticsLogger;
using Infrastructure.Utilities;
using System.Runtime.CompilerServices;

namespace PacketModel.Models
{
    public class Node : NotificationObject
    {
        #region constants

        /// <summary>
        /// Depth levels from the root (0) down to a subframe (4). MAX_DEPTH equals SUBFRAME_DEPTH,
        /// so subframes are the deepest level; MAX_DEPTH is an int while the others are uint, so
        /// comparing it with ItsDepth mixes signed and unsigned types.
        /// </summary>
        public const int MAX_DEPTH = 4;
        public const uint ROOT_NODE_DEPTH = 0;
        public const uint BSSID_GROUP_DEPTH = 1;
        public const uint BSSID_DEPTH = 2;
        public const uint CLIENT_DEPTH = 3;
        public const uint SUBFRAME_DEPTH = 4;
        #endregion constants

        #region members
        /// <summary>
        /// Static, so one value is shared by all nodes rather than held per node.
        /// </summary>
        public static Node Frodo;
        public static ulong NodeCount;
        private double _itsMinimumDataRate;
        private double _itsAggregateDataRate;
        /// <summary>
        /// Keyed by object, so lookups rely on the key's Equals and GetHashCode; a boxed ulong
        /// matches only another boxed ulong of the same value, not an int of that value.
        /// </summary>
        private readonly Dictionary<object, Node> _itsChildren;

        private int _itsChildrenCount;
        private int _itsGreatGrandChildrenCount;
        private bool _itsHasTheTorchFlag;
        private int _itsGrandChildrenCount;
        /// <summary>
        /// Holds one aggregate per TreepieTypeEnum metric and is exposed directly, so callers can
        /// edit its entries.
        /// </summary>
        private Dictionary<TreepieTypeEnum, double> _itsAggregateValue;
        private string _itsMacAddressString;
        private IMacAddress _itsMacAddress;
        private readonly Dictionary<TreepieTypeEnum, double> _itsRetryRate;
        private double _itsSignalStrength;
        private readonly List<uint> _itsChannels = new List<uint>();

        private uint _itsDepth;
        private int _itsDepthFromPrecious;
        private string _itsName = null;
        private PacketFriendlyNameLookup _nameLookup = null;

        /// <summary>
        /// Created with the node, so ItsPercentageOfParent is never null and callers fill it entry
        /// by entry.
        /// </summary>
        private readonly Dictionary<TreepieTypeEnum, double> _itsPercentageOfParent = new Dictionary<TreepieTypeEnum, double>();
        private Dictionary<TreepieTypeEnum, double> _itsStartAngle;

        private Dictionary<TreepieTypeEnum, double> _itsWedgeAngle;
        private readonly Dictionary<TreepieTypeEnum, double> _itsAggregateRetries = new Dictionary<TreepieTypeEnum, double>();
        /// <summary>
        /// Starts as a boxed ulong zero, so ItsId is not null before its first assignment.
        /// </summary>
        private object _itsId = default(ulong);

        private string _itsApAlias;
        private double _itsAverageDataRate;
        private List<Node> _itsChildrenList;
        /// <summary>
        /// Stays transparent until ItsColor is assigned.
        /// </summary>
        private Color _itsColor = Colors.Transparent;

        private int _itsCount;
        private Dictionary<double, double> _itsHistogramDataRates;
        private float _itsInvalidPacketsPercentage;
        private IPacketDescriptor _itsPacketDescriptor;
        private Node _itsParent = null;
        private bool _itsDrawLabelFlag;
        private string _itsUniqueId;
        #endregion members

        #region properties
        public object ItsId
        {
            get { return _itsId; }
            set { _itsId = value; }
        }

        public string ItsApAlias
        {
            get { return _itsApAlias; }
            set { _itsApAlias = value; }
        }

        public string ItsName
        {
            get { return _itsName; }
            set { _itsName = value; }
        }

        public string ItsFriendlyName
        {
            get;
            private set;
        }
        /// <summary>
        /// Virtual, so a subclass may override the getter, while only this class can set the value.
        /// </summary>
        public virtual double ItsAggregateDataRate
        {
            get { return _itsAggregateDataRate; }
            private set { _itsAggregateDataRate = value; }
        }

        
        public Dictionary<TreepieTypeEnum, double> ItsAggregateValue => _itsAggregateValue;

        public List<uint> ItsChannelsList => _itsChannels;

        /// <summary>
        /// Only this class can replace the list. This auto-property has its own backing store,
        /// apart from the _itsChildren and _itsChildrenList fields.
        /// </summary>
        public List<Node> ItsChildren
        {
            get;
            private set;
        }

        public int ItsChildrenCount => _itsChildrenCount;

        public Color ItsColor
        {
            get { return _itsColor; }
            set { _itsColor = value; }
        }

        public uint ItsDepth
        {
            get { return _itsDepth; }
            private set { _itsDepth = value; }
        }

        public int ItsDepthFromPrecious
        {
            get { return _itsDepthFromPrecious; }
            set { _itsDepthFromPrecious = value; }
        }

        public int ItsGrandChildrenCount
        {
            get { return _itsGrandChildrenCount; }
            private set { _itsGrandChildrenCount = value; }
        }

        public int ItsGreatGrandChildrenCount
        {
            get { return _itsGreatGrandChildrenCount; }
            private set { _itsGreatGrandChildrenCount = value; }
        }

        public bool ItsHasTheTorchFlag
        {
            get { return _itsHasTheTorchFlag; }
            set { _itsHasTheTorchFlag = value; }
        }

        public Dictionary<double, double> ItsHistogramDataRates
        {
            get { return _itsHistogramDataRates; }
            private set { _itsHistogramDataRates = value; }
        }

        

        public float ItsInvalidPacketsPercentage
        {
            get { return _itsInvalidPacketsPercentage; }
            set { _itsInvalidPacketsPercentage = value; }
        }

        /// <summary>
        /// Get-only, so the value can be set only in a constructor or initializer and stays fixed
        /// for the node's life.
        /// </summary>
        public bool ItsLeafNodeFlag { get; }

        public string ItsMacAddressString => _itsMacAddressString;

        /// <summary>
        /// Falls back to zero when no MAC address object is set.
        /// </summary>
        public ulong ItsMacAddressUlongValue => _itsMacAddress?.AsUInt ?? default;

        /// <summary>
        /// Gives zero when either the MAC address or its radio address is null.
        /// </summary>
        public ulong ItsRadioMacAddressLongValue => _itsMacAddress?.RadioMacAddress?.AsUInt ?? default;
        public double ItsMinimumDataRate
        {
            get { return _itsMinimumDataRate; }
            set { _itsMinimumDataRate = value; }
        }

        public IPacketDescriptor ItsPacketDescriptor
        {
            get { return _itsPacketDescriptor; }
            private set { _itsPacketDescriptor = value; }
        }

        /// <summary>
        /// Only this class can set the parent. This auto-property has its own backing store, apart
        /// from the _itsParent field.
        /// </summary>
        public Node ItsParent
        {
            get;
            private set;
        }

        /// <summary>
        /// The setter discards the assigned value, so percentages change only by editing the
        /// returned dictionary.
        /// </summary>
        public Dictionary<TreepieTypeEnum, double> ItsPercentageOfParent
        {
            get
            {
                return _itsPercentageOfParent;
            }
            set { }
        }

        private Dictionary<TreepieTypeEnum, double> ItsAggregateRetries => _itsAggregateRetries;

        private Dictionary<TreepieTypeEnum, double> ItsRetryRates => _itsRetryRate;
        /// <summary>
        /// Reads the Packets entry and narrows it with ToSingle. The dictionary indexer throws
        /// KeyNotFoundException if no Packets entry exists.
        /// </summary>
        public float ItsRetryRate => _itsRetryRate[TreepieTypeEnum.Packets].ToSingle();

        public string ItsSsid { get; }

        /// <summary>
        /// Assignment does nothing; callers must change the dictionary that the getter returns.
        /// </summary>
        public Dictionary<TreepieTypeEnum, double> ItsStartAngle
        {
            get
            {
                return _itsStartAngle;
            }
            set { }
        }

        /// <summary>
        /// Like the SSID and vendor name, fixed once the node is constructed.
        /// </summary>
        public IEEE80211FrameSupertype ItsSubframeType { get; }

        public bool ItsTorchBearerChangedFlag
        {
            get;
            set;
        }

        public string ItsUniqueId
        {
            get
            {
                return _itsUniqueId;
            }
            private set
            {
                _itsUniqueId = value;
            }
        }

        public string ItsVendorName { get; }

        /// <summary>
        /// As with the start angle, the setter ignores its value, so wedge angles change only
        /// through the returned dictionary.
        /// </summary>
        public Dictionary<TreepieTypeEnum, double> ItsWedgeAngle
        {
            get
            {
                return _itsWedgeAngle;
            }
            set { }
        }
        #endregion properties
    }

    /// <summary>
    /// Holds a start and an end value.
    /// </summary>
    public class Range
    {
        private const double EPSILON = .000001;
        private double _itsEndValue = 0;
        private double _itsStartValue = 0;
        /// <summary>
        /// These auto-properties default to zero and can be set only inside Range. They use their
        /// own storage, apart from the _itsStartValue and _itsEndValue fields.
        /// </summary>
        public double ItsEndValue { get; private set; }
        public double ItsStartValue { get; private set; }
    }
}
