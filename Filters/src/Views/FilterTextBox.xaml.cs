/*
 * Code-behind for a text-box control that acts as a command source. It exposes a command with its
 * parameter and target, a drop-down list of strings, two option labels, a label, a box-only switch
 * and a validator, and its constructor loads the XAML through InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using RalnoVan.Infrastructure.Interfaces;
using System.ComponentModel.Composition;

namespace Filters.Views
{
    /// <summary>
    /// Interaction logic for FilterTextBox.xaml
    /// </summary>
    public partial class FilterTextBox : UserControl, ICommandSource
    {
        /// <summary>
        /// Declares one static dependency property field per public property below; the CLR
        /// properties are auto-properties that store their own values and do not read these fields.
        /// </summary>
        public static readonly DependencyProperty CommandParameterProperty;
        public static readonly DependencyProperty CommandProperty;
        public static readonly DependencyProperty CommandTargetProperty;
        public static readonly DependencyProperty DropDownListProperty;
        public static readonly DependencyProperty FirstOptionTextProperty;
        public static DependencyProperty LabelTextProperty;
        public static readonly DependencyProperty SecondOptionTextProperty;
        public static readonly DependencyProperty ShowBoxOnlyProperty;
        public static readonly DependencyProperty ValidatorProperty;

        /// <summary>
        /// Command, CommandParameter and CommandTarget satisfy the ICommandSource interface.
        /// </summary>
        public ICommand Command { get; set; }
        public object CommandParameter { get; set; }
        public IInputElement CommandTarget { get; set; }
        public IEnumerable<string> DropDownList { get; set; }
        public string FirstOptionText { get; set; }
        public string LabelText { get; set; }
        public string SecondOptionText { get; set; }
        public bool ShowBoxOnly { get; set; }
        public IValidator Validator { get; set; }

        private static EventHandler canExecuteChangedHandler;

        public FilterTextBox()
        {
            InitializeComponent();
        }
    }
}
