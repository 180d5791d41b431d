/*
 * Holds the text shown for a loaded capture file: name, path, type, channels, packet count,
 * invalid packet percentage, start time and length, each as a ready-formatted string. MEF creates
 * it, and FileDetailsView sets it as its DataContext. The event aggregator, packet collection
 * container and logger are readonly, so they can only be assigned during construction.
 */
namespace VisualizeModule.ViewModels
{
    using System;
    using System.ComponentModel.Composition;

    using global::RalnoVan.Infrastructure.Events;
    using global::RalnoVan.Infrastructure.ViewModels;
    using global::RalnoVan.ReportBuilder.Models;
    using global::RalnoVan.UnilyticsLogger.Interfaces;

    using global::PacketModel.Interfaces;

    [Export]
    public partial class FileDetailsViewModel : NotificationObject, IReportDelegate, IDisposable
    {
        private readonly IEventAggregator itsEventAggregator;

        private readonly IPacketCollectionContainer itsPacketCollectionContainer;

        private readonly IUnilyticsLogger itsUnilyticsLogger;

        private string itsFilename;

        private string itsFilePath;

        private string itsFileType;

        private string itsFormattedChannels;

        private string itsFormattedInvalidPacketsPercentage;

        private string itsFormattedPacketCount;

        private string itsStartTime;

        private string itsTimeLength;

        /// <summary>
        /// The setter is private, so only this class can change the file name and outside code can
        /// only read it.
        /// </summary>
        public string ItsFilename
        {
            get { return this.itsFilename; }
            private set { this.itsFilename = value; }
        }

        public string ItsFilePath
        {
            get { return this.itsFilePath; }
            set { this.itsFilePath = value; }
        }

        public string ItsFileType
        {
            get { return this.itsFileType; }
            set { this.itsFileType = value; }
        }

        public string ItsFormattedChannels
        {
            get { return this.itsFormattedChannels; }
            set { this.itsFormattedChannels = value; }
        }

        public string ItsFormattedInvalidPacketsPercentage
        {
            get { return this.itsFormattedInvalidPacketsPercentage; }
            set { this.itsFormattedInvalidPacketsPercentage = value; }
        }

        public string ItsFormattedPacketCount
        {
            get { return this.itsFormattedPacketCount; }
            set { this.itsFormattedPacketCount = value; }
        }

        /// <summary>
        /// This is a get-only auto-property, so it can be assigned only in a constructor of this
        /// class and stays fixed afterwards.
        /// </summary>
        public string ItsReportName { get; }

        /// <summary>
        /// As with the file name, outside code can only read the start time because its setter is
        /// private.
        /// </summary>
        public string ItsStartTime
        {
            get { return this.itsStartTime; }
            private set { this.itsStartTime = value; }
        }

        public string ItsTimeLength
        {
            get { return this.itsTimeLength; }
            set { this.itsTimeLength = value; }
        }

        /// <summary>
        /// Holds nothing that needs releasing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
