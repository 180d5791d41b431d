using System;
using System.ComponentModel.Composition;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using System.Windows.Input;
using Infrastructure.Enums;

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// ViewModel for TreepieSelector.
    /// </summary>
    [Export]
    public partial class TreepieSelectorViewModel : NotificationObject, IDisposable
    {
        /// <summary>
        /// Indicates whether the bytes treepie is enabled.
        /// </summary>
        private Nullable<bool> itsBytesCheckedFlag;

        /// <summary>
        /// Event broker.
        /// </summary>
        private readonly IEventAggregator InjectedEventAggregator;

        /// <summary>
        /// Subscription to IS data load begins event.
        /// </summary>
        private SubscriptionToken itsIsDataLoadBeginsSubToken;

        /// <summary>
        /// Subscription to IS reset event.
        /// </summary>
        private SubscriptionToken itsIsResetSubToken;

        /// <summary>
        /// Indicates whether the packets treepie is enabled.
        /// </summary>
        private Nullable<bool> itsPacketsCheckedFlag;

        /// <summary>
        /// Indicates whether the time treepie is enabled.
        /// </summary>
        private Nullable<bool> itsTimeCheckedFlag;

        /// <summary>
        /// Backs the public ItsSelectorsEnabledFlag under a different name.
        /// </summary>
        private bool itsIsDataLoadingFlag;

        /// <summary>
        /// Subscription to data sets changed event.
        /// </summary>
        private SubscriptionToken ItsDataSetChangedSubToken;

        #region Command handling
        /// <summary>
        /// Event handler for bytes checkbox check.
        /// </summary>
        private ICommand itsTreepieBytesCheckedCommandHandler;
        /// <summary>
        /// Event handler for packets checkbox check.
        /// </summary>
        private ICommand itsTreepiePacketsCheckedCommandHandler;
        /// <summary>
        /// Event handler for time checkbox check.
        /// </summary>
        private ICommand itsTreepieTimeCheckedCommandHandler;
        #endregion Command handling

        /// <summary>
        /// Gets or sets a value indicating whether [its bytes checked flag].
        /// </summary>
        /// <value><c>true</c> if [its bytes checked flag]; otherwise, <c>false</c>.</value>
        public Nullable<bool> ItsBytesCheckedFlag 
        {
            get 
            {
                return itsBytesCheckedFlag;
            }
            set 
            {
                // Assigned without comparison or notification.
                this.itsBytesCheckedFlag = value;
            }
        }

        /// <summary>
        /// Gets or sets the its bytes checked handler.
        /// </summary>
        /// <value>The its bytes checked handler.</value>
        public ICommand ItsBytesCheckedHandler 
        {
            get { return itsTreepieBytesCheckedCommandHandler; }
            set { itsTreepieBytesCheckedCommandHandler = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [its packets checked flag].
        /// </summary>
        /// <value><c>true</c> if [its packets checked flag]; otherwise, <c>false</c>.</value>
        public Nullable<bool> ItsPacketsCheckedFlag 
        {
            get
            {

                return itsPacketsCheckedFlag;
            }
            set 
            {
                // Assigned without comparison or notification.
                this.itsPacketsCheckedFlag = value;
             } 
        }

        /// <summary>
        /// Gets or sets the its packets checked handler.
        /// </summary>
        /// <value>The its packets checked handler.</value>
        public ICommand ItsPacketsCheckedHandler
        {
            get { return itsTreepiePacketsCheckedCommandHandler; }
            set { itsTreepiePacketsCheckedCommandHandler = value; }
        }

        /// <summary>
        /// Gets or sets the its selectors enabled flag.
        /// </summary>
        /// <value><c>true</c> if [its selectors enabled flag]; otherwise, <c>false</c>.</value>
        public bool ItsSelectorsEnabledFlag 
        { 
            get 
            { 
                // Returns the loading field, so enabled and loading share one value.
                return itsIsDataLoadingFlag; 
            }
            set 
            {
                // Notifies only when the value actually changes, so repeated writes of the same
                // value stay silent.
                if (itsIsDataLoadingFlag != value)
                {
                    itsIsDataLoadingFlag = value;
                    RaisePropertyChanged("ItsSelectorsEnabledFlag");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [its time checked flag].
        /// </summary>
        /// <value><c>true</c> if [its time checked flag]; otherwise, <c>false</c>.</value>
        public Nullable<bool> ItsTimeCheckedFlag 
        {
            get 
            {
                return itsTimeCheckedFlag;               
            }
            set 
            { 
                // Assigned without comparison or notification.
                itsTimeCheckedFlag = value;
            }
        }

        /// <summary>
        /// Gets or sets the its time checked handler.
        /// </summary>
        /// <value>The its time checked handler.</value>
        public ICommand ItsTimeCheckedHandler
        {
            get { return itsTreepieTimeCheckedCommandHandler; }
            set { itsTreepieTimeCheckedCommandHandler = value; }
        }

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
