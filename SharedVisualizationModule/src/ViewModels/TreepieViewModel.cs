using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using Infrastructure.Enums;
using RalnoVan.Infrastructure.Interfaces;
using Infrastructure.Services;
using PacketModel;
using PacketModel.Interfaces;
using SharedVisualizationModule.Resources;
using System.Windows.Input;
using System.Windows;
using RalnoVan.UnilyticsLogger.Interfaces;
using System.Threading;
using RalnoVan.Infrastructure.Windows;

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// ViewModel for TreepieViewModel
    /// </summary>
    [Export]
    public sealed partial class TreepieViewModel : NotificationObject, IDisposable
    {
        // Integers representing the different distributions of Treepies
        private const int ItsBytesDistribution = 0;
        /// <summary>
        /// These indices are fixed at 0 to 3, one per distribution, so renumbering them changes
        /// which distribution each index selects.
        /// </summary>
        private const int ItsTimeOfDayDistribution = 1;
        private const int ItsPacketCountDistribution = 2;
        private const int ItsLinkRateDistribution = 3;

        #region Fields
        /// <summary>
        /// Backing variable for air time is invalid flag.
        /// </summary>
        private bool ItsAirTimeIsInvalidBackingVariable;

        /// <summary>
        /// Assigned once, as are the other readonly dependencies.
        /// </summary>
        private readonly IWorkflowStatusProvider ItsWorkflowStatusProvider;
        private readonly IUnilyticsLogger InjectedUnilyticsLogger;
        private bool ItsArcVisibilityFlagBackingVariable;
        private bool ItsAtHomeFlagBackingVariable;

        /// <summary>
        /// Each token is kept so its subscription can be removed on dispose.
        /// </summary>
        private SubscriptionToken ItsClearFiltersChangedSubToken;

        private bool ItsClearOldTreepiesInViewFlagBackingVariable;

        /// <summary>
        /// Event broker.
        /// </summary>
        private readonly IEventAggregator InjectedEventAggregator;

        /// <summary>
        /// Settings accessor.
        /// </summary>
        private readonly IAppSettingsAccessor InjectedAppSettingsAccessor;

        private readonly IPacketCollectionContainer InjectedPacketCollectionContainer;

        /// <summary>
        /// The current highlighted Arc.
        /// </summary>
        private Arc ItsHighlightedArcBackingVariable;

        /// <summary>
        /// Subscription token for the highlighted Arc changed event.
        /// </summary>
        private SubscriptionToken ItsHighlightedArcChangedSubToken;

        /// <summary>
        /// Value for the selectedarc.
        /// </summary>
        private Arc ItsSelectedArcBackingVariable;

        /// <summary>
        /// Indicates what the Viz module is currently graphing.
        /// </summary>
        private TreepieTypeEnum ItsSelectedTreepieBackingVariable;

        /// <summary>
        /// Backing variable for the splash text visibility flag.
        /// </summary>
        private bool ItsSplashTextVisibilityFlagBackingVariable;

        /// <summary>
        /// Backing variable for the extract values state flag.
        /// </summary>
        private bool ItsTorchTransferedFlagBackingVariable;

        /// <summary>
        /// Backing variable for the treepieradius.
        /// </summary>
        private double ItsTreepieRadiusBackingVariable;

        /// <summary>
        /// Subscription token for the selected arc changed event.
        /// </summary>
        private SubscriptionToken ItsSelectedArcChangedSubToken;

        /// <summary>
        /// Used to see if we need to update where the highlights are to aid with not resizing.
        /// </summary>
        private bool ItsVisualizeTreepieFlagBackingVariable;

        /// <summary>
        /// Subscription token for the op will need to update event.
        /// </summary>
        private SubscriptionToken ItsClearOldTreepiesSubToken;

        /// <summary>
        /// List that holds the elements to be drawn for all Treepie distributions.
        /// </summary>
        private List<TreepieBaseViewModel> ItsTreepiesList;

        /// <summary>
        /// Subscription token for the theme change event.
        /// </summary>
        private SubscriptionToken ItsThemeChangedSubToken;

        private SubscriptionToken ItsDataLoadBeginsSubToken;

        private SubscriptionToken ItsResetSubToken;

        private SubscriptionToken ItsDataSetChangedSubToken;

        /// <summary>
        /// We don't want to update the grouping whenever any filter changes, so keep a copy
        /// of the respective filter that says how we're grouping.
        /// </summary>
        private Dictionary<TreepieTypeEnum, int> itsChartFilters;

        /// <summary>
        /// Data has been loaded or we've reset the app.
        /// </summary>
        private CancellationTokenSource ItsCancellationSource;

        /// <summary>
        /// Use this DelegateCommand to swith out charts in the treepie.
        /// </summary>
        private ICommand ItsSwitchCommandToken;

        /// <summary>
        /// Gets or sets a value indicating whether [its arc visibility flag].
        /// </summary>
        /// <value><c>true</c> if [its arc visibility flag]; otherwise, <c>false</c>.</value>
        public bool ItsArcVisibilityFlag 
        { 
            get 
            { 
                return ItsArcVisibilityFlagBackingVariable; 
            } 
            set 
            {
                // Writes only on a change, and raises no notification.
                if (ItsArcVisibilityFlagBackingVariable != value)
                {
                    ItsArcVisibilityFlagBackingVariable = value;
                }
            } 
        }

        public bool ItsAtHomeFlag
        {
            get
            {
                return ItsAtHomeFlagBackingVariable;
            }
            set
            {
                // Assigned unconditionally, with no change check.
                ItsAtHomeFlagBackingVariable = value;
            }
        }

        /// <summary>
        /// Gets or sets the its clear old treepies in view flag.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [its clear old treepies in view flag]; otherwise, <c>false</c>.
        /// </value>
        public bool ItsClearOldTreepiesInViewFlag 
        { 
            get
            {
                return ItsClearOldTreepiesInViewFlagBackingVariable;
            }
            set 
            {
                if (ItsClearOldTreepiesInViewFlagBackingVariable != value)
                {
                    ItsClearOldTreepiesInViewFlagBackingVariable = value;
                }
            } 
        }

        /// <summary>
        /// Gets or sets the currently selected arc.
        /// </summary>
        /// <value>
        /// The its highlighted arc.
        /// </value>
        public Arc ItsHighlightedArc 
        { 
            get
            {
                return ItsHighlightedArcBackingVariable;
            }
            set
            {
                // Compared with != here, while ItsSelectedArc uses Equals, so two arcs that are
                // equal but distinct still replace each other.
                if (ItsHighlightedArcBackingVariable != value)
                {
                    ItsHighlightedArcBackingVariable = value;

                }
            }
        }

        /// <summary>
        /// Indecates wether the selected arc is changed.
        /// </summary>
        /// <value>
        /// The its selected arc.
        /// </value>
        public Arc ItsSelectedArc
        {
            get
            {
                return ItsSelectedArcBackingVariable;
            }
            set
            {
                // Always assigns when the old or new arc is null, so clearing works and the first
                // selection is taken. Between two non-null arcs, it assigns only when Equals is
                // false.
                if (ItsSelectedArcBackingVariable == null || value == null ||
                    (ItsSelectedArcBackingVariable != null 
                        && !ItsSelectedArcBackingVariable.Equals(value)))
                {
                    ItsSelectedArcBackingVariable = value;
                }
            }
        }

        public TreepieTypeEnum ItsSelectedTreepie
        {
            get
            {
                return ItsSelectedTreepieBackingVariable;
            }
            set
            {
                // Writes only on a change, and raises no notification.
                if (ItsSelectedTreepieBackingVariable != value)
                {
                    ItsSelectedTreepieBackingVariable = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the its splash text visibility flag.
        /// </summary>
        /// <value>
        /// The its splash text visibility flag.
        /// </value>
        public bool ItsSplashTextVisibilityFlag 
        { 
            get 
            { 
                return ItsSplashTextVisibilityFlagBackingVariable; 
            } 
            set 
            {
                if (ItsSplashTextVisibilityFlagBackingVariable != value)
                {
                    ItsSplashTextVisibilityFlagBackingVariable = value;
                }
            } 
        }

        /// <summary>
        /// Gets or sets a value indicating whether [its extract values state flag].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [its extract values state flag]; otherwise, <c>false</c>.
        /// </value>
        public bool ItsTorchTransferedFlag 
        { 
            get 
            { 
                return ItsTorchTransferedFlagBackingVariable; 
            }
            set 
            {
                // Writes only on a change, and raises no notification.
                if (ItsTorchTransferedFlagBackingVariable != value)
                {
                    ItsTorchTransferedFlagBackingVariable = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the its treepie radius.
        /// </summary>
        /// <value>
        /// The its treepie radius.
        /// </value>
        public double ItsTreepieRadius
        {
            get
            {
                return ItsTreepieRadiusBackingVariable;
            }
            set
            {
                // Exact double comparison, so any tiny difference counts as a change.
                if (ItsTreepieRadiusBackingVariable != value)
                {
                    ItsTreepieRadiusBackingVariable = value;
                }
            }
        }

        /// <summary>
        /// Gets the its treepies.
        /// </summary>
        /// <value>
        /// The its treepies.
        /// </value>
        public List<TreepieBaseViewModel> ItsTreepies
        {
            get
            {
                return ItsTreepiesList;
            }
            // Only this class replaces the list, but callers can still change its contents.
            private set
            {
                ItsTreepiesList = value;
            }
        }

        /// <summary>
        /// If this is set, the viz module starts graphing by visualizing the Treepie
        /// model.
        /// </summary>
        public bool ItsVisualizeTreepieFlag
        {
            get
            {
                return ItsVisualizeTreepieFlagBackingVariable;
            }

            set
            {
                // Assigned unconditionally, so setting the same value is a plain write.
                ItsVisualizeTreepieFlagBackingVariable = value;
            }
        }

        /// <summary>
        /// Gets the its switch command token.
        /// </summary>
        /// <value>The its switch command token.</value>
        public ICommand ItsSwitchCommand
        {
            get
            {
                return ItsSwitchCommandToken;
            }
            // Only this class assigns the command.
            private set
            {
                ItsSwitchCommandToken = value;
            }
        }
        #endregion //Properties and Fields

        public void Dispose()
        {
            ItsCancellationSource?.Cancel();
            ItsCancellationSource?.Dispose();
        }
    }
}
