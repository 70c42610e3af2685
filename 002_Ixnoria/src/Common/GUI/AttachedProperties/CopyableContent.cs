/*
 * Adds a right-click copy menu to labels and text blocks. Setting CopyableContent to true on an
 * element builds a one-item context menu whose click copies the element's text to the clipboard.
 * It also hooks the menu-opening event so that the item's header shows that text before the menu
 * appears. CopyableWithoutKM is read both when the menu opens and when the item is clicked, and
 * makes both paths drop a leading "K:" prefix. Failures in either handler are swallowed, so a bad
 * target produces no copy or leaves the header as it was.
 */
namespace Ixnoria.Common.GUI.AttachedProperties;

using System;
using System.Windows;
using System.Windows.Controls;

public static class CopyableContent
{
    /// <summary>
    /// Registered with Label as owner type, yet the change callback accepts any FrameworkElement.
    /// BindsTwoWayByDefault makes bindings to this property two-way unless the binding says
    /// otherwise.
    /// </summary>
    public static readonly DependencyProperty CopyableContentProperty =
        DependencyProperty.RegisterAttached(
            name: "CopyableContent",
            propertyType: typeof(bool),
            ownerType: typeof(Label),
            defaultMetadata: new FrameworkPropertyMetadata(
                defaultValue: false,
                flags: FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                propertyChangedCallback: OnCopyableContentChanged));

    /// <summary>
    /// Has no change callback, so it is only read when the menu opens and when the item is clicked;
    /// a change takes effect from the next opening.
    /// </summary>
    public static readonly DependencyProperty CopyableWithoutKMProperty =
    DependencyProperty.RegisterAttached(
        name: "CopyableWithoutKM",
        propertyType: typeof(bool),
        ownerType: typeof(Label),
        defaultMetadata: new FrameworkPropertyMetadata(
            defaultValue: false,
            flags: FrameworkPropertyMetadataOptions.BindsTwoWayByDefault)
            );

    public static bool GetCopyableContent(DependencyObject obj)
    {
        return (bool)obj.GetValue(CopyableContentProperty);
    }

    public static void SetCopyableContent(DependencyObject obj, bool value)
    {
        obj.SetValue(CopyableContentProperty, value);
    }

    private static void OnCopyableContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var label = d as FrameworkElement;

        if (label is null)
        {
            return;
        }

        bool isEnabled = (bool)e.NewValue;

        if (isEnabled)
        {
            // A new menu replaces any context menu the element already had, and enabling the
            // property again builds a fresh menu each time.
            var contextMenu = new ContextMenu();
            var menuItem = new MenuItem() { Header = "Skopiuj " };
            menuItem.Click += CopyContent;
            contextMenu.Items.Add(menuItem);
            label.ContextMenu = contextMenu;

            // Dodajemy event handler do zmiany nagłówka przed wyświetleniem menu
            label.ContextMenuOpening -= ContextMenu_ContextMenuOpening;
            // Removing the handler first keeps a single subscription even when the property is
            // enabled repeatedly.
            label.ContextMenuOpening += ContextMenu_ContextMenuOpening;
        }
        else
        {
            // Only the menu is removed; the opening handler stays attached and returns early
            // because ContextMenu is null.
            label.ContextMenu = null;
        }
    }

    /// <summary>
    /// Finds the target element through the clicked item's parent ContextMenu and its
    /// PlacementTarget. A target that is neither a Label nor a TextBlock copies an empty string.
    /// </summary>
    public static void CopyContent(object sender, RoutedEventArgs e)
    {
        try
        {
            // Rzutowanie 'sender' na MenuItem
            if (sender is not MenuItem menuItem)
            {
                return;
            }

            // Pobranie ContextMenu z MenuItem
            if (menuItem.Parent is not ContextMenu contextMenu)
            {
                return;
            }

            // Pobranie textu
            string targetText = string.Empty;

            // Rzutowanie na lable i pobranie textu
            if (contextMenu.PlacementTarget is Label label)
            {
                targetText = label.Content.ToString();
            }

            // Rzutowanie na TextBlock i pobranie textu
            else if (contextMenu.PlacementTarget is TextBlock textBlock)
            {
                targetText = textBlock.Text.ToString();
            }

            // Sprawdzanie czy trzeba usunąć tekst i dwukropek
            if (GetCopyableWithoutKM(contextMenu.PlacementTarget) && targetText.StartsWith("K:", StringComparison.OrdinalIgnoreCase))
            {
                // Example: "k: 42" becomes " 42" and then "42". Text without the prefix is copied
                // untrimmed.
                targetText = targetText.Substring(2).Trim();
            }

            Clipboard.SetText(targetText, TextDataFormat.Text);
        }
        catch (Exception)
        {
            // Any exception, including a clipboard failure, ends the copy silently and leaves the
            // clipboard as it was.
            return;
        }
    }

    /// <summary>
    /// Runs before the menu shows and rewrites the first item's header to "Skopiuj " followed by
    /// the trimmed, optionally stripped text. For example, "K: ABC" with CopyableWithoutKM set
    /// gives "Skopiuj ABC". A Label whose content is a TextBlock uses that block's Text.
    /// </summary>
    private static void ContextMenu_ContextMenuOpening(object sender, ContextMenuEventArgs e)
    {
        try
        {
            string contentKey = "";

            // Sprawdza, czy sender jest Label
            if (sender is Label label)
            {
                // Sprawdza, czy zawartość Label jest TextBlock
                if (label.Content is TextBlock textBlockContent)
                {
                    // Używa Text z TextBlock
                    contentKey = textBlockContent.Text;
                }
                else
                {
                    // Używa bezpośrednio zawartości
                    contentKey = label.Content.ToString();
                }
            }
            else if (sender is TextBlock textBlock)
            {
                contentKey = textBlock.Text;
            }

            if (sender is not FrameworkElement frameworkElement)
            {
                return;
            }

            if (frameworkElement.ContextMenu is null || frameworkElement.ContextMenu.Items.Count == 0)
            {
                return;
            }

            // Zakładamy, że pierwszy element to MenuItem "Kopiuj"
            if (frameworkElement.ContextMenu.Items[0] is not MenuItem menuItem)
            {
                return;
            }

            bool needExclude = GetCopyableWithoutKM(sender as DependencyObject);

            if (needExclude && contentKey.StartsWith("K:", StringComparison.OrdinalIgnoreCase))
            {
                contentKey = contentKey.Substring(2);
            }

            menuItem.Header = "Skopiuj " + contentKey.Trim();
        }
        catch (Exception)
        {
            return;
        }
    }

    public static bool GetCopyableWithoutKM(DependencyObject obj)
    {
        return (bool)obj.GetValue(CopyableWithoutKMProperty);
    }

    public static void SetCopyableWithoutKM(DependencyObject obj, bool value)
    {
        obj.SetValue(CopyableWithoutKMProperty, value);
    }
}
