/*
 * Describes one filter entry that can be placed in a filter tab through ITabElement. It records
 * the kind of filter, whether matches are included or excluded, the query text, a key, an
 * arbitrary tag and a remove command.
 */
using System.Windows;
using System.Windows.Input;
using RalnoVan.Infrastructure.ViewModels;

namespace Filters.Models
{
    using RalnoVan.WiFi;

    using PacketModel.Interfaces;

    public class FilterElement : NotificationObject, ITabElement
    {
        private FilterElementType itsFilterElementType;
        private bool itsInclusiveFilterFlag;
        private Key itsKey;
        private string itsQueryString;
        private ICommand itsRemoveCommand;
        private object itsTag;
        public FilterElementType ItsFilterElementType { get { return itsFilterElementType; } set { itsFilterElementType = value; } }
        public bool ItsInclusiveFilterFlag { get { return itsInclusiveFilterFlag; } set { itsInclusiveFilterFlag = value; } }
        public Key ItsKey { get { return itsKey; } set { itsKey = value; } }
        public string ItsQueryString { get { return itsQueryString; } set { itsQueryString = value; } }
        /// <summary>
        /// The setter is private, so only this class can assign the remove command; other code can
        /// read and invoke it but not replace it.
        /// </summary>
        public ICommand ItsRemoveCommand { get { return itsRemoveCommand; } private set { itsRemoveCommand = value; } }
        public object ItsTag { get { return itsTag; } set { itsTag = value; } }
    }
}
