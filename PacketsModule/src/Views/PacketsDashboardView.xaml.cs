/*
 * The packets workflow tab. It is exported both as IWorkflowTabView and as its own type, and the
 * sort hint "04" lets Prism order it among the other tab views. MEF sets the dashboard view model
 * as DataContext, and OnImportsSatisfied then caches it so Dispose can release it later. IsActive
 * comes from Prism's IActiveAware and raises IsActiveChanged only when the value actually changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism;
using Infrastructure.Enums;
using Infrastructure.Services;
using Microsoft.Practices.Prism.Regions;
using PacketsModule.ViewModels;
using RalnoVan.Infrastructure.Events;
using RalnoVan.Infrastructure.Interfaces;

namespace PacketsModule.Views
{
    /// <summary>
    /// Interaction logic for PacketsDashboardView.xaml
    /// </summary>
    [Export(typeof(IWorkflowTabView))]
    [Export(typeof(PacketsDashboardView))]
    [ViewSortHint("04")]
    public partial class PacketsDashboardView : UserControl, IWorkflowTabView, IActiveAware, IDisposable, IPartImportsSatisfiedNotification
    {

        /// <summary>
        /// Registered with a default of false so XAML and bindings can target ProcessingActiveFlag.
        /// It is separate from the view model's flag of the same meaning.
        /// </summary>
        public static readonly DependencyProperty ProcessingActiveFlagProperty =
            DependencyProperty.Register("ProcessingActiveFlag", typeof(bool), typeof(PacketsDashboardView), new PropertyMetadata(default(bool)));

        private IEventAggregator _eventAggregator;
        private IAppSettingsAccessor _appSettings;
        private bool _isActive = false;

        private PacketsDashboardViewModel _packetViewModel;

        /// <summary>
        /// Starts with an empty handler, so SetField can raise the event without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler IsActiveChanged = (sender, e) => { };

        [Import]
        private PacketsDashboardViewModel ViewModel
        {
            // The as-cast returns null if the DataContext was later replaced with something other
            // than the dashboard view model.
            get => DataContext as PacketsDashboardViewModel;
            set => DataContext = value;
        }

        public bool IsActive
        {
            get => _isActive;
            set => SetField(ref _isActive, value);
        }

        public bool ProcessingActiveFlag
        {
            get => (bool)GetValue(ProcessingActiveFlagProperty);
            set => SetValue(ProcessingActiveFlagProperty, value);
        }

        public WorkflowItemsEnum ItsTabType => WorkflowItemsEnum.Packets;

        /// <summary>
        /// MEF calls this after setting ViewModel. The cached reference keeps pointing at the
        /// injected instance even if the DataContext changes afterwards.
        /// </summary>
        public void OnImportsSatisfied()
        {
            _packetViewModel = ViewModel;
        }

        public void Dispose()
        {
            // Does nothing when imports were never satisfied and the cached view model is still
            // null.
            _packetViewModel?.Dispose();
        }

        /// <summary>
        /// Assigns the value and raises IsActiveChanged when it changed.
        /// </summary>
        private void SetField<T>(ref T field, T value)
        {
            // Example: with IsActive false, setting false returns here with no event, while
            // setting true assigns the value and raises IsActiveChanged once.
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }
            field = value;
            // Raised after the assignment, so handlers that read IsActive see the new value.
            IsActiveChanged(this, EventArgs.Empty);
        }
    }
}
