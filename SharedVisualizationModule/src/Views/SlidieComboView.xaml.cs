/*
 * Combines the slidie view and the treepie selector view, giving each its own MEF-imported view
 * model as DataContext. It implements Prism's IActiveAware so region hosting can mark it active.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for SlidieComboView.xaml
    /// </summary>
    [Export]
    public partial class SlidieComboView : UserControl, IActiveAware
    {
        public SlidieComboView()
        {
            InitializeComponent();
        }

        private bool itsIsActiveFlag;

        private EventHandler itsIsActiveChangedHandler;

        public bool IsActive
        {
            get;
            set;
        }

        /// <summary>
        /// SlidieView and TreepieSelectorView are named elements created by InitializeComponent.
        /// MEF sets these imports after the constructor, so both elements already exist when the
        /// setters run.
        /// </summary>
        [Import]
        public SlidieViewModel SlidieViewModel
        {
            set { SlidieView.DataContext = value; }
        }

        [Import(typeof(TreepieSelectorViewModel))]
        private TreepieSelectorViewModel itsTreepieSelectorViewModel
        {
            set { TreepieSelectorView.DataContext = value; }
        }

        public event EventHandler IsActiveChanged;
    }
}
