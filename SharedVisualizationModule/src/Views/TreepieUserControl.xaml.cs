/*
 * The treepie drawing control. Dependency properties carry its arcs, left- and right-click
 * selection, type, radius, origin and title. Further flags cover home state, visibility, splash
 * and air-time text, top alignment and clearing old treepies. It also keeps a cached back-arrow
 * path named by BACK_ARROW, two int-to-double dictionaries and flags for expansion and loaded
 * content. The static import of Debug lets its members be called unqualified; those members are
 * conditional on DEBUG, so such calls drop out of release builds.
 */
using Microsoft.Practices.Prism.ViewModel;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;
using Infrastructure.Enums;
using SharedVisualizationModule;
using static System.Diagnostics.Debug;

namespace SharedVisualizationModule.Views
{
    public partial class TreepieUserControl : UserControl
    {
        public TreepieUserControl()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty AirTimeInvalidTextVisibilityProperty;

        public static readonly DependencyProperty ArcListProperty;

        public static readonly DependencyProperty ArcSelectedByLeftClickProperty;

        public static readonly DependencyProperty ArcSelectedByRightClickProperty;

        public static readonly DependencyProperty ArcVisibilityProperty;
        
        public static readonly DependencyProperty AtHomeProperty;

        private const string BACK_ARROW = "backArrow";

        public static readonly DependencyProperty ClearOldTreepiesProperty;

        public static readonly DependencyProperty IsVisualizeTreepieFlagProperty;

        public static readonly DependencyProperty OriginProperty;

        public static readonly DependencyProperty SelectedTreepieProperty;

        public static readonly DependencyProperty SplashTextVisibilityProperty;

        public static readonly DependencyProperty TitleProperty;

        public static readonly DependencyProperty TorchTransferedProperty;

        public static readonly DependencyProperty TreepieRadiusProperty;

        public static readonly DependencyProperty TreepieTopAlignedFlagProperty;

        public static readonly DependencyProperty TreepieTypeProperty;

        private Path cachedArrow;

        /// <summary>
        /// With int keys and double values, reading a missing key through the indexer throws
        /// KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        private Dictionary<int, double> tookOutAndHadToPutItBackDict;

        private Dictionary<int, double> dictionaryComingBackIn;

        private bool isCurrentlyExpanded;
        
        private bool contentLoaded;

        public bool AirTimeInvalidTextVisibilityFlag
        {
            get;
            set;
        }

        /// <summary>
        /// List&lt;Arc&gt; sends no collection change notice, so items added to or removed from it
        /// in place are not announced to bindings.
        /// </summary>
        public List<Arc> ArcList
        {
            get;
            set;
        }

        public Arc ArcSelected
        {
            get;
            set;
        }

        public bool ArcVisibilityFlag
        {
            get;
            set;
        }

        public bool AtHome
        {
            get;
            set;
        }

        public bool ClearOldTreepiesFlag
        {
            get;
            set;
        }

        /// <summary>
        /// HighlightedArc, IsBigTreepieFlag and TextHeaderFontSize are plain auto-properties that
        /// keep their values in their own backing fields rather than in the dependency property
        /// system.
        /// </summary>
        public Arc HighlightedArc
        {
            get;
            set;
        }

        public bool IsBigTreepieFlag
        {
            get;
            set;
        }

        public bool IsVisualizeTreepieFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Origin is a System.Windows.Point struct, so reading it returns a copy; to move the
        /// origin, assign a whole new Point.
        /// </summary>
        public Point Origin
        {
            get;
            set;
        }

        public TreepieTypeEnum SelectedTreepie
        {
            get;
            set;
        }

        public bool SplashTextVisibilityFlag
        {
            get;
            set;
        }

        public double TextHeaderFontSize
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public bool TorchTransfered
        {
            get;
            set;
        }

        /// <summary>
        /// Nothing in this auto-property limits the range, so zero or negative radii are stored as
        /// given.
        /// </summary>
        public double TreepieRadius
        {
            get;
            set;
        }

        public bool TreepieTopAlignedFlag
        {
            get;
            set;
        }

        public TreepieTypeEnum TreepieType
        {
            get;
            set;
        }
    }
}
