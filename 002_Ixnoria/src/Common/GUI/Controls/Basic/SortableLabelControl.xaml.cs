/*
 * A column-header label that steps its own sort direction on each button click and, before
 * stepping, resets every other SortableLabelControl found under the same parent to None, so only
 * the clicked label keeps a direction. The sibling list is captured once in Loaded, so a click
 * before loading changes only this label. SortDescription combines the current direction with the
 * bound SortPropertyName. Direction changes are announced through PropertyChanged, and the bound
 * command's CanExecuteChanged is relayed as a SortDirection change.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Ixnoria.Common.GUI.Commands;
using Extensions;
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.GUI.Controls.Basic
{
    /// <summary>
    /// Logika interakcji dla klasy SortableLabelControl.xaml
    /// </summary>
    public partial class SortableLabelControl : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// The default value is a command that does nothing and can never execute, so a label with
        /// no bound command gets a disabled command.
        /// </summary>
        public static readonly DependencyProperty ButtonSortCommandProperty =
            DependencyProperty.Register(
                nameof(ButtonSortCommand),
                typeof(Command),
                typeof(SortableLabelControl),
                new FrameworkPropertyMetadata(new Command(o => { }, () => false), OnButtonSortCommandChanged));

        public static readonly DependencyProperty SortPropertyNameProperty =
            DependencyProperty.Register(
                nameof(SortPropertyName),
                typeof(string),
                typeof(SortableLabelControl));

        public event PropertyChangedEventHandler PropertyChanged;

        private DependencyObject _parent;
        private IEnumerable<SortableLabelControl> _siblings;
        private SortDirectionEnum _sortDirection;

        public SortableLabelControl()
        {
            InitializeComponent();
            Loaded += SortableLabel_Loaded;
        }

        private void SortableLabel_Loaded(object sender, RoutedEventArgs e)
        {
            _parent = Parent;
            // The siblings are what FindLogicalChildren returns for the parent, with this control
            // removed by ExceptItem.
            _siblings = _parent.FindLogicalChildren<SortableLabelControl>().ExceptItem(this);
        }

        public SortDescription SortDescription
        {
            get
            {
                // None maps to Ascending, so a label with no chosen direction still produces an
                // ascending description.
                var directionToUse = SortDirection switch
                {
                    SortDirectionEnum.None => ListSortDirection.Ascending,
                    SortDirectionEnum.Ascending => ListSortDirection.Ascending,
                    SortDirectionEnum.Descending => ListSortDirection.Descending,
                    _ => ListSortDirection.Ascending,
                };

                var sortDescription = new SortDescription()
                {
                    Direction = directionToUse,
                    PropertyName = SortPropertyName
                };

                return sortDescription;
            }
        }

        public SortDirectionEnum SortDirection
        {
            get
            {
                return _sortDirection;
            }
            set
            {
                _sortDirection = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SortDirection)));
            }
        }

        private void ButtonElement_Click(object sender, RoutedEventArgs e)
        {
            if (_siblings is not null)
            {
                foreach (var sibling in _siblings)
                {
                    sibling.SortDirection = SortDirectionEnum.None;
                }
            }

            // The step treats the enum as numbered from zero with no gaps. If it has three members
            // valued 0 to 2, the maximum is 2, and clicks run 0, 1, 2, then back to 0.
            int maxEnumValue = Enum.GetValues(typeof(SortDirectionEnum)).Length - 1;
            if ((int)SortDirection == maxEnumValue)
            {
                SortDirection = SortDirectionEnum.None;
            }
            else
            {
                SortDirection = (SortDirectionEnum)((int)SortDirection + 1);
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SortDirection)));
        }

        public Command ButtonSortCommand
        {
            get { return (Command)GetValue(ButtonSortCommandProperty); }
            set { SetValue(ButtonSortCommandProperty, value); }
        }

        private static void OnButtonSortCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var slc = d as SortableLabelControl;
            var newCommand = e.NewValue as Command;
            // The getter already returns the new value here, so the handler attaches to the new
            // command, and the command is passed on as the event sender.
            slc.ButtonSortCommand.CanExecuteChanged += (s, e) => slc.PropertyChanged?.Invoke(s, new PropertyChangedEventArgs(nameof(SortDirection)));
        }

        public string SortPropertyName
        {
            get { return (string)GetValue(SortPropertyNameProperty); }
            set { SetValue(SortPropertyNameProperty, value); }
        }
    }
}
