/*
 * Supplies the title and tab state for the Analyze dashboard tab. MEF creates it through the
 * Export attribute and hands it to whatever imports it. Its setters only store values and raise no
 * change notification.
 */
namespace VisualizeModule.ViewModels
{
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;

    using RalnoVan.Infrastructure.Events;
    using RalnoVan.Infrastructure.ViewModels;
    using RalnoVan.Infrastructure.Windows.Interfaces;

    [Export]
    internal class AnalyzeDashboardViewModel : NotificationObject, IDashboardView
    {
        private const string itsTabTagText = "_analyze";

        private bool itsIsTabFlag;

        private readonly IEventAggregator itsEventAggregator;

        private string itsTabTag;

        /// <summary>
        /// Starts as true, so the tab may become active until something sets this to false.
        /// </summary>
        private bool itsCanBecomeActiveFlag = true;

        public bool ItsCanBecomeActiveFlag
        {
            get { return this.itsCanBecomeActiveFlag; }
            set { this.itsCanBecomeActiveFlag = value; }
        }

        public string ItsTabTag
        {
            get { return this.itsTabTag; }
            set { this.itsTabTag = value; }
        }


        public string ItsTitle
        {
            get { return "Analyze"; }
        }
    }
}
