/*
 * Slidie panel control. Dependency property identifiers cover its presenters, title, size, range,
 * a reset trigger and an air-time-invalid text flag, alongside CLR auto-properties with most of
 * the same names.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Microsoft.Practices.Prism.ViewModel;
using SharedVisualizationModule.ViewModels;

namespace SharedVisualizationModule.Views
{
    /// <summary>
    /// Interaction logic for Slidie.xaml
    /// </summary>
    public partial class Slidie : UserControl
    {

        public Slidie()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty AirTimeInvalidTextVisibilityFlagProperty;

        public static DependencyProperty PresentersProperty;

        public static readonly DependencyProperty RangeProperty;

        public static readonly DependencyProperty ResetTriggerProperty;

        public static readonly DependencyProperty SizeProperty;

        public static readonly DependencyProperty TitleProperty;

        /// <summary>
        /// Auto-properties like this one keep values in their own backing field, apart from the
        /// dependency property system.
        /// </summary>
        public bool AirTimeInvalidTextVisibilityFlag
        {
            get;
            set;
        }

        public IList<AbstractPresenter> Presenters
        {
            get;
            set;
        }

        public bool ResetTrigger
        {
            get;
            set;
        }

        /// <summary>
        /// This is the System.Windows.Size struct, a value type, so reading it yields a copy; to
        /// change the size, assign a whole new Size.
        /// </summary>
        public Size Size
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }
        
    }
}
