/*
 * Holds the state of one alias edit: the BSSID being named, the alias it has now, the alias typed
 * in, and two commands a view can bind to. Every property is a plain pass-through to its field.
 * None of the setters raises a change notification, so a bound view picks up new values only when
 * it reads them again.
 */
using System.ComponentModel.Composition;
using RalnoVan.WiFi;
using RalnoVan.WiFi.Interfaces;
using PacketModel;
using RalnoVan.Infrastructure.ViewModels;
using System.Windows.Input;

namespace SharedVisualizationModule.ViewModels
{
    [Export]
    public class AliasWindowViewModel : NotificationObject
    {
        #region Fields
        private readonly ApAliasService InjectedApAliasService;
        private string ItsEnteredAlias; 
        private IMacAddress itsBssid;
        private string itsNewAlias;
        private ICommand itsFinishedAliasEditingCommand;
        private ICommand itsEditCompletedCommandHandler;
        #endregion //Fields

        #region Properties
        public ICommand ItsFinishedAliasEditingCommand
        {
            get { return itsFinishedAliasEditingCommand; }
            set { itsFinishedAliasEditingCommand = value; }
        }

        /// <summary>
        /// Reads and writes the ItsEnteredAlias field; there is no separate current-alias field.
        /// </summary>
        public string ItsCurrentAlias
        {
            get { return ItsEnteredAlias; }
            set { ItsEnteredAlias = value; }
        }

        public IMacAddress ItsBssid
        {
            get { return itsBssid; }
            set { itsBssid = value; }
        }

        public string ItsNewAlias
        {
            get { return itsNewAlias; }
            set { itsNewAlias = value; }
        }

        public ICommand ItsEditCompletedCommandHandler
        {
            get { return itsEditCompletedCommandHandler; }
            set { itsEditCompletedCommandHandler = value; }
        }
        #endregion //Properties
    }
}
