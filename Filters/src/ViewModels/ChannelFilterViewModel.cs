/*
 * Holds the state behind the channel filter drop-down: the list of channel categories, whether the
 * drop-down is enabled, and a command with its target. It also holds two commands that react to
 * selection changes, one for a category and one for a channel. The event aggregator field is
 * marked for import by the composition container, and the setters store values without raising
 * change notifications.
 */
using System.Collections.ObjectModel;
using RalnoVan.Infrastructure;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Helpers;
using RalnoVan.Infrastructure.ViewModels;
using System.Windows;
using System.Windows.Input;
using Filters.Models;
using System.ComponentModel.Composition;

namespace Filters.ViewModels
{
    public class ChannelFilterViewModel : NotificationObject
    {
        [Import] private readonly IEventAggregator ItsEventAggregator;

        private ObservableCollection<ChannelCategoryFilter> itsDropDownList;
        private bool itsDropDownEnabled;
        private ICommand itsCommand;
        private IInputElement itsCommandTarget;

        /// <summary>
        /// A generic command whose parameter is the ChannelCategoryFilter that was picked, unlike
        /// the channel command below, which takes no typed parameter.
        /// </summary>
        private DelegateCommand<ChannelCategoryFilter> itsChannelCategorySelectionChangedCommand;
        private DelegateCommand itsChannelSelectionChangedCommand;

        /// <summary>
        /// This command and target pair matches the Command and CommandTarget members that
        /// FilterTextBox exposes as an ICommandSource.
        /// </summary>
        public ICommand ItsCommand {
            get { return itsCommand; }
            set { itsCommand = value; }
        }
        public bool ItsDropDownEnabled
        {
            get { return itsDropDownEnabled; }
            set { itsDropDownEnabled = value; }
        }
        public IInputElement ItsCommandTarget {
            get { return itsCommandTarget; }
            set { itsCommandTarget = value; }
        }
        public ObservableCollection<ChannelCategoryFilter> ItsDropDownList
        {
            get { return itsDropDownList; }
            set { itsDropDownList = value; }
        }
        public DelegateCommand<ChannelCategoryFilter> ItsChannelCategorySelectionChangedCommand
        {
            get { return itsChannelCategorySelectionChangedCommand; }
            set { itsChannelCategorySelectionChangedCommand = value; }
        }
        public DelegateCommand ItsChannelSelectionChangedCommand
        {
            get { return itsChannelSelectionChangedCommand; }
            set { itsChannelSelectionChangedCommand = value; }
        }
    }
}
