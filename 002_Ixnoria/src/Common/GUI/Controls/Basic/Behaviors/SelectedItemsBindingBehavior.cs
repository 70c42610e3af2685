/*
 * Keeps a bound ObservableCollection of EnumValueWrapper in step with the selection of the ListBox
 * the behavior is attached to. User selection changes add and remove items in that collection,
 * while binding a new collection rebuilds the ListBox selection from each item's IsSelected. An
 * item whose Value converts to 0 acts as a "none" choice that is not kept selected alongside
 * others.
 */
using Ixnoria.Common.GUI.Controls.Basic.Wrappers;
using Microsoft.Xaml.Behaviors;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Ixnoria.Common.GUI.Controls.Basic.Behaviors;

public class SelectedItemsBindingBehavior : Behavior<ListBox>
{
    public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(
        nameof(SelectedItems), typeof(ObservableCollection<EnumValueWrapper>), typeof(SelectedItemsBindingBehavior),
        new PropertyMetadata(null, OnSelectedItemsChanged));

    public ObservableCollection<EnumValueWrapper> SelectedItems
    {
        get
        {
            ObservableCollection<EnumValueWrapper>? collection = (ObservableCollection<EnumValueWrapper>)GetValue(SelectedItemsProperty);
            return collection;
        }
        set => SetValue(SelectedItemsProperty, value);
    }

    protected override void OnAttached()
    {
        base.OnAttached();

        // Subscribed here and removed in OnDetaching, so no handler is left on a list box the
        // behavior has left.
        AssociatedObject.SelectionChanged += OnSelectionChanged;
    }

    protected override void OnDetaching()
    {
        base.OnDetaching();
        AssociatedObject.SelectionChanged -= OnSelectionChanged;
    }

    private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (SelectedItems == null)
        {
            return; // null if attached to elements not using selectedItems
        }

        foreach (EnumValueWrapper? item in e.AddedItems.Cast<EnumValueWrapper>())
        {
            // Picking the zero-valued item clears IsSelected on every tracked item; ToList walks a
            // copy, so the loop holds even if clearing a flag changes the collection.
            if ((int)item.Value == 0)
            {
                foreach (EnumValueWrapper? fItem in SelectedItems.ToList())
                {
                    fItem.IsSelected = false; //clear it
                }
            }

            // The Contains check keeps an item from being listed twice.
            if (!SelectedItems.Contains(item))
            {
                SelectedItems.Add(item);
            }
        }

        foreach (EnumValueWrapper? item in e.RemovedItems.Cast<EnumValueWrapper>())
        {
            if (SelectedItems.Contains(item))
            {
                SelectedItems.Remove(item);
            }
        }

        // Example: with the zero item and one other selected, Count is 2, so the zero item's
        // IsSelected is cleared.
        if (SelectedItems.Count > 1)
        {
            EnumValueWrapper? noneItem = SelectedItems.FirstOrDefault(x => (int)x.Value == 0);
            if (noneItem != null)
            {
                noneItem.IsSelected = false; //clear it
            }
        }
    }

    private static void OnSelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        SelectedItemsBindingBehavior? behavior = d as SelectedItemsBindingBehavior;
        ListBox? listBox = behavior.AssociatedObject;
        ObservableCollection<EnumValueWrapper>? newValue = e.NewValue as ObservableCollection<EnumValueWrapper>;

        if (listBox == null || newValue == null)
        {
            return; // null if attached to elements not using selectedItems
        }

        // The selection is replaced, not merged: cleared, then refilled with items whose
        // IsSelected is true.
        listBox.SelectedItems.Clear();

        foreach (EnumValueWrapper? item in newValue)
        {
            if (item.IsSelected)
            {
                listBox.SelectedItems.Add(item);
            }
        }
    }
}
