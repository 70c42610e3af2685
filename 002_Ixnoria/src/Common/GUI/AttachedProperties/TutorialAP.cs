/*
 * Declares eight attached properties that tag UI elements with tutorial data: an integer index, a
 * string text and six boolean flags. None of them has a change callback, so setting a value does
 * nothing by itself; other code has to read the values through the static getters. Each getter
 * casts the stored value, and an element that never had a property set yields that property's
 * registered default.
 */
namespace Ixnoria.Common.GUI.AttachedProperties;

using System.Windows;

public static class TutorialAP
{
    /// <summary>
    /// Registered with UIElement as owner, so this name must stay unique among the attached
    /// properties registered for UIElement, because WPF rejects a second registration of the same
    /// name and owner. The default of 0 means an element with no explicit index reads as index 0,
    /// the same as one explicitly set to 0.
    /// </summary>
    public static readonly DependencyProperty TutorialIndexProperty =
       DependencyProperty.RegisterAttached(
           "TutorialIndex",
           typeof(int),
           typeof(UIElement),
           new PropertyMetadata(0));

    /// <summary>
    /// Defaults to null rather than an empty string, so readers get null for elements that have no
    /// text set.
    /// </summary>
    public static readonly DependencyProperty TutorialTextProperty =
        DependencyProperty.RegisterAttached(
            "TutorialText",
            typeof(string),
            typeof(UIElement),
            new PropertyMetadata(null));

    public static readonly DependencyProperty IsTutorialControlProperty =
        DependencyProperty.RegisterAttached(
            "IsTutorialControl",
            typeof(bool),
            typeof(UIElement),
            new PropertyMetadata(false));

    public static readonly DependencyProperty IsBasicTutorialProperty =
        DependencyProperty.RegisterAttached(
            "IsBasicTutorial",
            typeof(bool),
            typeof(UIElement),
            new PropertyMetadata(false));

    public static readonly DependencyProperty IsForcingTutorialProperty =
    DependencyProperty.RegisterAttached(
            "IsForcingTutorial",
            typeof(bool),
            typeof(UIElement),
            new PropertyMetadata(false));

    /// <summary>
    /// Unlike the other flags this one defaults to true, so an element counts as visible unless the
    /// property is explicitly set to false.
    /// </summary>
    public static readonly DependencyProperty IsVisibleInTutorialProperty =
        DependencyProperty.RegisterAttached(
            "IsVisibleInTutorial",
            typeof(bool),
            typeof(UIElement),
            new PropertyMetadata(true));

    public static readonly DependencyProperty IsVisibilityChangedTutorialProperty =
            DependencyProperty.RegisterAttached(
                "IsVisibilityChangedTutorial",
                typeof(bool),
                typeof(UIElement),
                new PropertyMetadata(false));

    public static readonly DependencyProperty ShowTutorialPoupuAboveProperty =
    DependencyProperty.RegisterAttached(
        "ShowTutorialPoupuAbove",
        typeof(bool),
        typeof(UIElement),
        new PropertyMetadata(false));

    /// <summary>
    /// The setters and getters accept any DependencyObject even though the properties are
    /// registered on UIElement, because attached values can be stored on any dependency object.
    /// </summary>
    public static void SetTutorialIndex(DependencyObject element, int value)
    {
        element.SetValue(TutorialIndexProperty, value);
    }

    public static int GetTutorialIndex(DependencyObject element)
    {
        return (int)element.GetValue(TutorialIndexProperty);
    }

    public static void SetTutorialText(DependencyObject element, string value)
    {
        element.SetValue(TutorialTextProperty, value);
    }

    public static string GetTutorialText(DependencyObject element)
    {
        return (string)element.GetValue(TutorialTextProperty);
    }

    public static void SetIsTutorialControl(DependencyObject element, bool value)
    {
        element.SetValue(IsTutorialControlProperty, value);
    }

    public static bool GetIsTutorialControl(DependencyObject element)
    {
        return (bool)element.GetValue(IsTutorialControlProperty);
    }

    public static void SetIsBasicTutorial(DependencyObject element, bool value)
    {
        element.SetValue(IsBasicTutorialProperty, value);
    }

    public static bool GetIsBasicTutorial(DependencyObject element)
    {
        return (bool)element.GetValue(IsBasicTutorialProperty);
    }

    public static void SetIsForcingTutorial(DependencyObject element, bool value)
    {
        element.SetValue(IsForcingTutorialProperty, value);
    }

    public static bool GetIsForcingTutorial(DependencyObject element)
    {
        return (bool)element.GetValue(IsForcingTutorialProperty);
    }

    public static void SetIsVisibleInTutorial(DependencyObject element, bool value)
    {
        element.SetValue(IsVisibleInTutorialProperty, value);
    }

    public static bool GetIsVisibleInTutorial(DependencyObject element)
    {
        return (bool)element.GetValue(IsVisibleInTutorialProperty);
    }

    public static void SetIsVisibilityChangedTutorial(DependencyObject element, bool value)
    {
        element.SetValue(IsVisibilityChangedTutorialProperty, value);
    }

    public static bool GetIsVisibilityChangedTutorial(DependencyObject element)
    {
        return (bool)element.GetValue(IsVisibilityChangedTutorialProperty);
    }

    public static void SetShowTutorialPoupuAbove(DependencyObject element, bool value)
    {
        element.SetValue(ShowTutorialPoupuAboveProperty, value);
    }

    public static bool GetShowTutorialPoupuAbove(DependencyObject element)
    {
        return (bool)element.GetValue(ShowTutorialPoupuAboveProperty);
    }
}
