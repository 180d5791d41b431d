/*
 * Declares the shared types for treepie charts and the class that gathers the module's shared
 * views. Arc is an abstract WPF shape: each subclass computes its own start and wedge angle, and
 * the arc stores its center, radii, percentage and the ArcData behind it. ArcData carries the
 * rates, totals, channels and child counts for one arc. SharedViewsDistributor is a MEF export
 * whose imports pull in the breadcrumb, filters, active selection, file paging, progress, slidie
 * combo and associated data table views.
 */
using Microsoft.Practices.Prism.ViewModel;
using System.Drawing;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

internal class ModuleInitializer
{
    /// <summary>
    /// Private, static and with an empty body, so calling it has no effect.
    /// </summary>
    private static void Initialize()
    {
    }
}

namespace SharedVisualizationModule
{
    using Infrastructure.Enums;
    using RalnoVan.UnilyticsLogger;
    using Filters.Models;
    using SharedVisualizationModule.ViewModels;
    using SharedVisualizationModule.Views;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using Filters.Views;

    /**
    \\    ARC
    */

    public abstract class Arc : System.Windows.Shapes.Shape
    {
        /// <summary>
        /// Dependency property identifiers here are static readonly, so only a static initializer
        /// or static constructor can set them, and every arc shares them.
        /// </summary>
        public static readonly DependencyProperty CenterXProperty;

        public static readonly DependencyProperty CenterYProperty;

        public static readonly DependencyProperty InnerRadiusProperty;

        public static readonly DependencyProperty OuterRadiusProperty;

        public static readonly DependencyProperty PercentageProperty;

        private static readonly SolidColorBrush originalGrayBrush;

        public static readonly DependencyProperty StartAngleProperty;

        private static readonly SolidColorBrush TEMP;

        /// <summary>
        /// A public const is copied into each assembly that uses it when that assembly is built, so
        /// a changed value reaches those assemblies only after they are rebuilt.
        /// </summary>
        public const float TINY_CHUNK_ANGLE = 1f;

        public static readonly DependencyProperty WedgeAngleProperty;

        private ArcData itsArcData;

        private TreepieTypeEnum itsTreepieType;

        public Arc()
        {
        }

        /// <summary>
        /// Each concrete arc must say how its start and wedge angles are computed; the virtual
        /// ItsStartAngle and ItsWedgeAngle properties can also be overridden.
        /// </summary>
        public abstract double CalculateStartAngle();

        public abstract double CalculateWedgeAngle();

        /// <summary>
        /// WPF's Shape draws the geometry returned here; as a get-only auto-property it can be
        /// given a value only in a constructor or initializer.
        /// </summary>
        protected override Geometry DefiningGeometry { get; }
        
        public ArcData ItsArcData { get; private set; }
        
        public double ItsCenterX { get; set; }
        
        public double ItsCenterY { get; set; }
        
        public int ItsClientCount { get; }

        public virtual System.Windows.Media.Color ItsColor { get; }

        public int ItsDepthFromPrecious { get; }
        
        public virtual int ItsDistanceToLeafNode { get; }

        public virtual bool ItsDrawFlag { get; }

        public virtual bool ItsHasRootTokenInLineageFlag { get; }
        
        public virtual bool ItsHasTorchInLineageFlag { get; }

        public double ItsInnerRadius { get; set; }
        
        public virtual bool ItsIsSelectableFlag { get; }
        
        public double ItsOuterRadius { get; set; }

        public double ItsPercentage { get; private set; }

        public Visibility ItsSsidInfoVisibility { get; }

        public virtual double ItsStartAngle { get; set; }
        
        public virtual double ItsWedgeAngle { get; set; }
        
        public TreepieTypeEnum ItsTreepieType { get; set; }
    }

    /// <summary>
    /// Holds the figures attached to one arc: aggregate and minimum data rates, byte, packet and
    /// time totals, retry rate, channels, and counts of children and grandchildren.
    /// </summary>
    public class ArcData
    {
        private List<uint> channelList;

        private double itsAggregateDatarate;

        private double itsMinimumDataRate;

        private uint itsPrimaryChannel;

        private int itsChildrenCount;

        private int itsGrandChildrenCount;

        private bool itsHasParentFlag;

        private double itsBytes;

        private double itsTime;

        private double itsPacketCount;
      
        private float itsRetryRate;

        public double ItsAggregateDataRate
        {
            get;
            set;
        }

        public double ItsBytes
        {
            get;
            set;
        }
        
        public uint ItsChannel
        {
            get;
            set;
        }
        
        public List<uint> ItsChannels
        {
            get;
            set;
        }

        public int ItsChildrenCount
        {
            get;
            set;
        }
        
        public int ItsGrandChildrenCount
        {
            get; 
            set;
        }

        public bool ItsHasParentFlag
        {
            get;
            set;
        }

        public double ItsMinimumDataRate
        {
            get;
            set;
        }

        public double ItsTime
        {
            get;
            set;
        }

        public double ItsPacketCount
        {
            get;
            set;
        }

        public float ItsRetryRate
        {
            get;
            set;
        }
    }
    /**
    * \\    DISTRIBUTOR
    */

    [Export]
    public class SharedViewsDistributor
    {
        /// <summary>
        /// These plain fields are separate from the imported properties of similar names; MEF fills
        /// only members marked Import, such as ItsActiveSelectionView.
        /// </summary>
        private ParentActiveSelectionView activeSelectionView;
       
        /// <summary>
        /// Filled with the IHeaderTabElement export, which BreadcrumbUserControl supplies. An
        /// Import without AllowDefault makes composing this class fail when no matching export
        /// exists.
        /// </summary>
        [Import(typeof(IHeaderTabElement))]
        private IHeaderTabElement breadcrumbView;

        private FiltersView filtersView;

        [Import]
        public ParentActiveSelectionView ItsActiveSelectionView
        {
            get;
            set;
        }
        
        [Import(typeof(IFilterTabHandler))]
        private IFilterTabHandler itsFilterTabHandler
        {
            set { }
        }
        
        [Import(typeof(FiltersView))]
        public FiltersView ItsFiltersView
        {
            get;
            set;
        }

        [Import]
        public FilePagingView ItsFilePagingView
        {
            get;
            set;
        }

        [Import]
        public Infrastructure.Views.ProgressView ItsProgressView
        {
            get;
            set;
        }

        [Import]
        public SlidieComboView ItsSlidieComboView
        {
            get;
            set;
        }

        private FilePagingView filePagingView;

        private Infrastructure.Views.ProgressView progressView;

        private SlidieComboView slidieComboView;
        private ParentAssociatedDataTableView assocDataTableView;

        [Import]
        public ParentAssociatedDataTableView ItsAssociatedDataTableView
        {
            get;
            set;
        }
    }
}
