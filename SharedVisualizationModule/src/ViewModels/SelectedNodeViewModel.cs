using RalnoVan.Infrastructure.Events;
using Infrastructure.Interfaces;
using Microsoft.Practices.Prism.ViewModel;
using System.Windows.Input;

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// Holds the chosen BSSID plus the commands for selecting it and for editing its alias.
    /// </summary>
    public class SelectedNodeViewModel : NotificationObject
    {
        private bool itsSelectionEnabledFlag;

        private readonly IEventAggregator InjectedEventAggregator;

        private IBssidDetails itsBssid;

        // View bindings.
        private ICommand itsSelectBssidCommand;
        private ICommand itsEditAliasCommand;

      

        /// <summary>
        /// Gets or sets the bssid associated with the SelectedNodeViewModel
        /// </summary>
        public IBssidDetails ItsBssid
        {
            get
            {
                return itsBssid;
            }
            set
            {
                // Assigns only when the reference changes, and raises no notification either way.
                if (this.itsBssid != value)
                {
                    this.itsBssid = value;
                }
            }
        }

        /// <summary>
        /// ICommand for SelectBssidControl selection changed command execution
        /// </summary>
        public ICommand ItsSelectBssidCommand
        {
            get { return itsSelectBssidCommand; }
            set { itsSelectBssidCommand = value; }
        }

        /// <summary>
        /// ICommand for SelectBssidControl clicked command execution
        /// </summary>
        public ICommand ItsEditAliasCommand
        {
            get { return itsEditAliasCommand; }
            set { itsEditAliasCommand = value; }
        }

        /// <summary>
        /// Provides RW access to ItsSelectionEnabledFlag.
        /// </summary>
        public bool ItsSelectionEnabledFlag
        {
            get { return itsSelectionEnabledFlag; }
            set { itsSelectionEnabledFlag = value; }
        }
    }
}
