/*
 * Code-behind for the Visualize dashboard tab, exported as a workflow tab view and as its own
 * type. Its sort hint of "03" lets Prism order it ahead of a view hinted "05". MEF calls the
 * constructor, then sets the imported view model as the DataContext, then calls
 * OnImportsSatisfied, which keeps its own reference to that view model for Dispose to release
 * later.
 */
namespace VisualizeModule.Views
{
    using System;
    using System.ComponentModel.Composition;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;

    using global::RalnoVan.Infrastructure.Events;
    using global::RalnoVan.Infrastructure.Helpers;
    using global::RalnoVan.Infrastructure.Interfaces;

    using global::VisualizeModule.ViewModels;

    using global::Infrastructure.Enums;
    using global::Infrastructure.Services;
    using global::Infrastructure.ViewModels;

    using Microsoft.Practices.Prism;
    using Microsoft.Practices.Prism.Regions;

    // Interaction logic for VisualizeDashboardView.xaml
    [Export(typeof(IWorkflowTabView))]
    [Export(typeof(VisualizeDashboardView))]
    [ViewSortHint("03")]
    public partial class VisualizeDashboardView : UserControl, IWorkflowTabView, IActiveAware, IDisposable, IPartImportsSatisfiedNotification
    {
        public VisualizeDashboardView()
        {
            this.InitializeComponent();
        }

        public static readonly DependencyProperty ProcessingActiveFlagProperty =
            DependencyProperty.Register("ProcessingActiveFlag", typeof(bool), typeof(VisualizeDashboardView));

        private readonly IEventAggregator itsEventAggregator;
        private readonly IAppSettingsAccessor itsAppSettingsAccessor;
        private bool itsIsActiveFlag;
        private VisualizeDashboardViewModel itsViewModel;

        [Import]
        private VisualizeDashboardViewModel ViewModel
        {
            // Read through DataContext, so it gives null once the DataContext holds anything other
            // than this view model type.
            get { return this.DataContext as VisualizeDashboardViewModel; }

            set { this.DataContext = value; }
        }

        private EventHandler isActiveChangedHandler;

        public event EventHandler IsActiveChanged
        {
            add { this.isActiveChangedHandler += value; }
            remove { this.isActiveChangedHandler -= value; }
        }

        public bool IsActive
        {
            get { return this.itsIsActiveFlag; }

            // IsActiveChanged fires on every assignment, whether or not the value changed.
            set
            {
                itsIsActiveFlag = value;
                EventHandlerHelpers.FireEvent(this.isActiveChangedHandler, this, null);
            }
        }

        public WorkflowItemsEnum ItsTabType => WorkflowItemsEnum.VisualizeDashboard;

        public bool ProcessingActiveFlag
        {
            get => (bool)GetValue(ProcessingActiveFlagProperty);
            set => SetValue(ProcessingActiveFlagProperty, value);
        }

        public void OnImportsSatisfied()
        {
            // MEF has set every import before calling this, so the view model read here is the
            // imported one. Keeping it in a field lets Dispose reach it even if the DataContext
            // changes later.
            this.itsViewModel = this.ViewModel;
        }

        public void Dispose()
        {
            // The null-conditional call makes Dispose do nothing when imports were never
            // satisfied.
            this.itsViewModel?.Dispose();
        }
    }
}
