/*
 * Code-behind for the Analyze dashboard tab. MEF exports it as a workflow tab view and as its own
 * type, and Prism's ViewSortHint of "05" orders it after a view hinted "03". Its imported view
 * model becomes the DataContext. Setting IsActive, as IActiveAware requires, raises
 * IsActiveChanged for any listener.
 */
namespace VisualizeModule.Views
{
    using System;
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;

    using global::RalnoVan.Infrastructure.Helpers;

    using global::VisualizeModule.ViewModels;

    using global::Infrastructure.Enums;
    using global::Infrastructure.Services;

    using Microsoft.Practices.Prism;
    using Microsoft.Practices.Prism.Regions;

    /// <summary>
    /// Interaction logic for AnalyzeDashboardView.xaml
    /// </summary>
    [Export(typeof(IWorkflowTabView))]
    [Export(typeof(AnalyzeDashboardView))]
    [ViewSortHint("05")]
    public partial class AnalyzeDashboardView : UserControl, IWorkflowTabView, IActiveAware
    {
        public AnalyzeDashboardView()
        {
            this.InitializeComponent();
        }

        private bool itsIsActiveFlag;

        private AnalyzeDashboardViewModel itsViewModel;

        private EventHandler isActiveChangedHandler;

        public event EventHandler IsActiveChanged
        {
            add { this.isActiveChangedHandler += value; }
            remove { this.isActiveChangedHandler -= value; }
        }

        /// <summary>
        /// The getter casts DataContext with as, so it yields null if the DataContext has been
        /// replaced by anything other than this view model.
        /// </summary>
        [Import]
        private AnalyzeDashboardViewModel ViewModel
        {
            get { return this.DataContext as AnalyzeDashboardViewModel; }

            set { this.DataContext = value; }
        }

        public bool IsActive
        {
            get { return this.itsIsActiveFlag; }

            // The event fires on every assignment, even when the value does not change.
            set
            {
                this.itsIsActiveFlag = value;
                EventHandlerHelpers.FireEvent(this.isActiveChangedHandler, this, null);
            }
        }

        public WorkflowItemsEnum ItsTabType => WorkflowItemsEnum.AnalyzeDashboard;
    }
}
