/*
 * Holds the state a filter drop-down view binds to: the list of selectable items, an enabled flag,
 * and a command paired with the element it targets.
 */
using Filters.Models;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.ViewModels;
using RalnoVan.WiFi;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Input;

namespace Filters.ViewModels
{
    public class FilterDropDownViewModel : NotificationObject
    {
        private ObservableCollection<SelectableItem> _itsDropDownList;

        /// <summary>
        /// MEF composition assigns this readonly field after construction, so an instance created
        /// with new outside a container keeps it null.
        /// </summary>
        [Import]
        readonly IEventAggregator _itsEvents = null;

        private bool _isSettingRangeList;
        private ICommand _itsCommand;
        /// <summary>
        /// Paired with ItsCommand so a bound control can direct the command to a specific input
        /// element.
        /// </summary>
        private IInputElement _itsCommandTarget;

        public ICommand ItsCommand
        {
            get { return _itsCommand; }
            set { _itsCommand = value; }
        }

        public bool ItsDropDownEnabled { get; set; }

        public IInputElement ItsCommandTarget
        {
            get { return _itsCommandTarget; }
            set { _itsCommandTarget = value; }
        }

        public ObservableCollection<SelectableItem> ItsDropDownList
        {
            get { return _itsDropDownList; }
            set { _itsDropDownList = value; }
        }
    }
}
