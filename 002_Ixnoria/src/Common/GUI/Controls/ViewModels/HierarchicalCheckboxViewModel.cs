/*
 * Models a checkbox tree in which checking or unchecking a node pushes the same state down to
 * every non-null descendant. The node that was set then raises SelectedChanged. Each node
 * subscribes its parent's SelectUpIfNeccessary to its own SelectedChanged, so the parent becomes
 * checked only when all of its children are checked. A change made this way raises the parent's
 * own event, and so it climbs further up. A constructed child fills the first null slot in its
 * parent's Children list.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.ViewModels;

public partial class HierarchicalCheckboxViewModel : ViewModelBase
{
    private bool _isSelected;

    public HierarchicalCheckboxViewModel? Parent { get; }

    public List<HierarchicalCheckboxViewModel?> Children { get; }

    private event Action? _selectedChanged;

    /// <summary>
    /// Removing the handler before adding it keeps one subscription per handler, even when the same
    /// handler is added twice.
    /// </summary>
    public event Action? SelectedChanged { add { _selectedChanged -= value; _selectedChanged += value; } remove { _selectedChanged -= value; } }

    // Wybrany hierarchicznie
    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            // Only the node being set raises _selectedChanged. Descendants changed through
            // SetSelectedDown raise PropertyChanged but do not notify upward.
            SetSelectedDown(value);
            _selectedChanged?.Invoke();
            OnPropertyChanged(nameof(IsSelected));
        }
    }

    private void SetSelectedDown(bool value)
    {
        // Returns early when the state is unchanged, so subtrees that are already in that state
        // are not walked.
        if (_isSelected == value) return;

        _isSelected = value;
        foreach (var subel in Children)
        {
            subel?.SetSelectedDown(value);
        }
        OnPropertyChanged(nameof(IsSelected));
    }

    /// <summary>
    /// Zaznacza rodzica, gdy wszyscy dzieci są zaznaczeni
    /// </summary>
    public void SelectUpIfNeccessary()
    {
        if (Children is null || Children.Count() == 0) return;

        // A null child counts as unchecked, because null?.IsSelected == true is false.
        var shouldBeSelected = Children.All(q => q?.IsSelected == true);

        if (IsSelected == shouldBeSelected) return;

        // Writes the field directly, not through IsSelected, so the children are not overwritten.
        // Example: with three children all checked, the parent is checked. Unchecking one child
        // unchecks only the parent, and the other two stay checked.
        _isSelected = shouldBeSelected;
        _selectedChanged?.Invoke();
        OnPropertyChanged(nameof(IsSelected));
    }

    /// <summary>
    /// Główny konstruktor
    /// </summary>
    /// <param name="parent">obiekt rodzica, może dodać się do listy dzieci rodzica</param>
    /// <param name="children">lista dzieci dziecka</param>
    public HierarchicalCheckboxViewModel(HierarchicalCheckboxViewModel? parent, IEnumerable<HierarchicalCheckboxViewModel?>? children)
    {
        Parent = parent;
        Children = children?.ToList() ?? new();
        if (Parent is not null)
        {
            // Finds the index of the first null placeholder in the parent's list. When there is
            // none, the result is null and this node is not added to the list.
            var indicies = Parent.Children
                .Select((v, i) => new { v, i })
                .Where(q => q.v is null)
                .FirstOrDefault()
                ?.i;

            if (indicies is not null)
                Parent.Children[indicies.Value] = this;
            // Subscribes even when no slot was filled, so a node outside the parent's list still
            // triggers the parent's recheck.
            SelectedChanged += Parent.SelectUpIfNeccessary;
        }
    }
}
