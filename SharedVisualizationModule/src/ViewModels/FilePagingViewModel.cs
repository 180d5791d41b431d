using System.ComponentModel.Composition;
using PacketModel;
using Filters;
using System.Linq;
using RalnoVan.Infrastructure.ViewModels;
using System.Windows.Input;
using Microsoft.Win32;
using RalnoVan.Infrastructure.Events;
using Infrastructure.Interfaces;

namespace SharedVisualizationModule.ViewModels
{
    /// <summary>
    /// ViewModel that added non-global paging functionality. This tool can be added to a view,
    /// but only visualization modules should pull information from it, since it will really
    /// only be used in Retrospective view.
    /// </summary>
    [Export]
    public class FilePagingViewModel : NotificationObject
    {
        /// <summary>
        /// Event broker.
        /// </summary>
        private readonly IEventAggregator InjectedEventAggregator;

        /// <summary>
        /// Implementation of <see cref="IPacketCaptureFileOpener"/> that will open the next
        /// and previous buffers when requested from this view. 
        /// </summary>
        private readonly IPacketCaptureFileOpener InjectedPacketCaptureFileOpener;

        /// <summary>
        /// Each flag is stored as given, and nothing here ties it to the file opener's real
        /// position.
        /// </summary>
        private bool itsHasNextPageFlag;
        private bool itsHasPrevPageFlag;

        #region Command handling logic
        private ICommand itsParseNextPageCommandHandler;
        private ICommand itsParsePrevPageCommandHandler;
        #endregion Command handling logic

        /// <summary>
        /// Gets or sets the its has next page flag.
        /// </summary>
        /// <value>
        /// The its has next page flag.
        /// </value>
        public bool ItsHasNextPageFlag
        {
            get { return itsHasNextPageFlag; }
            set { itsHasNextPageFlag = value; }
        }

        /// <summary>
        /// Gets or sets the its has prev page flag.
        /// </summary>
        /// <value>
        /// The its has prev page flag.
        /// </value>
        public bool ItsHasPrevPageFlag
        {
            get { return itsHasPrevPageFlag; }
            set { itsHasPrevPageFlag = value; }
        }

        // Command handlers.
        /// <summary>
        /// Gets or sets the its parse next page command.
        /// </summary>
        /// <value>
        /// The its parse next page command.
        /// </value>
        public ICommand ItsParseNextPageCommand
        {
            get { return itsParseNextPageCommandHandler; }
            set { itsParseNextPageCommandHandler = value; }
        }

        /// <summary>
        /// Gets or sets the its parse prev page command.
        /// </summary>
        /// <value>
        /// The its parse prev page command.
        /// </value>
        public ICommand ItsParsePrevPageCommand
        {
            get { return itsParsePrevPageCommandHandler; }
            set { itsParsePrevPageCommandHandler = value; }
        }
    }
}
