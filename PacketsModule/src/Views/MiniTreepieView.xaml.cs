/*
 * Hosts a treepie side view inside a user control. MEF injects the shared TreepieViewModel, which
 * becomes the DataContext of the inner treepieSideView control rather than of this control. When a
 * child region is created, that same inner control is added to the region.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using RalnoVan.Infrastructure.Events;
using RalnoVan.ReportBuilder.Models;
using Microsoft.Practices.Prism.Regions;
using SharedVisualizationModule.ViewModels;
using PacketModel;

namespace PacketsModule.Views
{
    /// <summary>
    ///     Interaction logic for MiniTreepieView
    /// </summary>
    [Export]
    public partial class MiniTreepieView : UserControl, IReportControlsHost, IReportDelegate
    {
        public MiniTreepieView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only import. The view model is never stored, only handed to treepieSideView, so
        /// this control's own DataContext is left unchanged.
        /// </summary>
        [Import]
        SharedVisualizationModule.ViewModels.TreepieViewModel ViewModel { set => treepieSideView.DataContext = value; }

        public string ItsReportName => PacketModel.Properties.Resources.PACKET_MINITREEPIE_REPORTNAME;

        /// <summary>
        /// The as-cast with a null-conditional call skips any sender that is not an IRegion, so no
        /// exception is raised for other senders.
        /// </summary>
        public void ChildRegionCreated(object sender, EventArgs e) {
            (sender as IRegion)?.Add(treepieSideView);
        }
    }
}
