/*
 * Holds the state behind a view that draws packet time buckets through a list of AbstractPresenter
 * objects. It also keeps an axes generator, a bucket generator, the injected packet collection
 * container and settings accessor, and the tokens of its event subscriptions. ItsSize is the only
 * property here that raises PropertyChanged, and it does so only when the new size differs.
 */
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Windows;
using RalnoVan.Infrastructure.ViewModels;
using SharedVisualizationModule.Helpers;
using System.Windows.Input;
using PacketModel.Interfaces;
using PacketModel.Services;
using PacketModel;
using System;

namespace SharedVisualizationModule.ViewModels
{
    [Export]
    public sealed partial class SlidieViewModel : NotificationObject, IDisposable
    {
        private bool ItsAirTimeInvalidTextVisibilityFlagBackingVariable;
        private PacketTimeBucketPresenter ItsPresenter;

        private AxesGenerator ItsAxesGenerator;
        private bool ItsCachedFontColorIsWhite;
        /// <summary>
        /// Injected event aggregator instance
        /// </summary>
        private readonly IEventAggregator InjectedEventAggregator;
        private readonly IAppSettingsAccessor InjectedSettingsAccessor;
        private PacketTimeBucketPresenter ItsPacketTimeBucketsPresenter;
        private SubscriptionToken ItsResetSlidieRangeSubscriptionToken;
        private SubscriptionToken ItsSpectralBucketsGeneratedSubscriptionToken;
        private readonly PacketBucketsGenerator ItsSpectralBucketsGenerator;
        private readonly IPacketCollectionContainer ItsPacketCollectionContainer;

        /// <summary>
        /// PacketTimeBucketPresenter keys its bitmap cache by type only, so a bitmap drawn at an
        /// earlier size keeps being returned until ClearBitmap runs.
        /// </summary>
        private IList<AbstractPresenter> ItsSpecPresenters;

        private SubscriptionToken ItsThemeChangedSubToken;

        private bool ItsUpdatePacketBucketsFlag;

        private Size itsSize;
        private ICommand itsResetSlidieRangeCommand;

        /// <summary>
        /// Pass-through to its backing field, with no change notification.
        /// </summary>
        public bool ItsAirTimeInvalidTextVisibilityFlag
        {
            get { return ItsAirTimeInvalidTextVisibilityFlagBackingVariable; }
            set { ItsAirTimeInvalidTextVisibilityFlagBackingVariable = value; }
        }
        /// <summary>
        /// Gets or sets the its presenters.
        /// </summary>
        /// <value>
        /// Its presenters.
        /// </value>
        public IList<AbstractPresenter> ItsPresenters
        {
            get { return ItsSpecPresenters; }
            set { ItsSpecPresenters = value; }
        }

        /// <summary>
        /// Handles the forced reset of the packettimebuckets Slidie range
        /// </summary>
        public ICommand ItsResetSlidieRangeCommand
        {
            get { return itsResetSlidieRangeCommand; }
            private set { itsResetSlidieRangeCommand = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [its reset trigger].
        /// </summary>
        /// <value><c>true</c> if [its reset trigger]; otherwise, <c>false</c>.</value>
        public bool ItsResetTrigger 
        {
            get
            {
                return ItsUpdatePacketBucketsFlag;
            }
            // Writes ItsUpdatePacketBucketsFlag only when the value differs, but raises no
            // notification.
            set
            {
                if (ItsUpdatePacketBucketsFlag != value)
                {
                    ItsUpdatePacketBucketsFlag = value;
                }
            }
        }

        public Size ItsSize 
        {
            get
            {
                return itsSize;
            }
            set
            {
                // Size is a struct compared by value, so setting the same Width and Height again
                // raises nothing: setting 400x300 twice notifies once.
                if (itsSize != value)
                {
                    itsSize = value;
                    RaisePropertyChanged("ItsSize");
                }
            }
        }

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
