/*
 * Lets a PasswordBox's password take part in data binding by mirroring it into the BoundPassword
 * attached property, since PasswordBox.Password is not a dependency property. BindPassword turns
 * the mirroring on by subscribing to PasswordChanged. Typing then copies the password into
 * BoundPassword, and a new BoundPassword value coming from the binding is written into the box.
 * The private UpdatingPassword flag is set only while a typed change is being copied out, and it
 * stops that copy from being written back into the box.
 */
namespace Ixnoria.Common.GUI.AttachedProperties;

using System.Windows;
using System.Windows.Controls;

public static class PasswordBoxAP
{
    /// <summary>
    /// Changes are ignored unless BindPassword is already true on the box, so a value that arrives
    /// before BindPassword is set never reaches the box.
    /// </summary>
    public static readonly DependencyProperty BoundPassword = DependencyProperty.RegisterAttached(name: "BoundPassword", propertyType: typeof(string), ownerType: typeof(PasswordBoxAP), defaultMetadata: new FrameworkPropertyMetadata(defaultValue: string.Empty, flags: FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, propertyChangedCallback: OnBoundPasswordChanged));

    public static readonly DependencyProperty BindPassword = DependencyProperty.RegisterAttached(name: "BindPassword", propertyType: typeof(bool), ownerType: typeof(PasswordBoxAP), defaultMetadata: new PropertyMetadata(defaultValue: false, propertyChangedCallback: OnBindPasswordChanged));

    private static readonly DependencyProperty UpdatingPassword = DependencyProperty.RegisterAttached(name: "UpdatingPassword", propertyType: typeof(bool), ownerType: typeof(PasswordBoxAP), defaultMetadata: new PropertyMetadata(defaultValue: false));

    private static void OnBoundPasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        PasswordBox box = d as PasswordBox;

        if (d == null || !GetBindPassword(d))
        {
            return;
        }

        // Unsubscribing before the write keeps the Password assignment from raising
        // HandlePasswordChanged and echoing the value back. Re-adding the handler afterwards
        // leaves a single subscription.
        box.PasswordChanged -= HandlePasswordChanged;

        string newPassword = (string)e.NewValue;

        if (!GetUpdatingPassword(box))
        {
            box.Password = newPassword;
        }

        box.PasswordChanged += HandlePasswordChanged;
    }

    private static void OnBindPasswordChanged(DependencyObject dp, DependencyPropertyChangedEventArgs e)
    {
        PasswordBox box = dp as PasswordBox;

        if (box == null)
        {
            return;
        }

        bool wasBound = (bool)e.OldValue;
        bool needToBind = (bool)e.NewValue;

        // Old and new values are handled separately, so going from false to true only subscribes
        // and going from true to false only unsubscribes.
        if (wasBound)
        {
            box.PasswordChanged -= HandlePasswordChanged;
        }

        if (needToBind)
        {
            box.PasswordChanged += HandlePasswordChanged;
        }
    }

    private static void HandlePasswordChanged(object sender, RoutedEventArgs e)
    {
        PasswordBox box = sender as PasswordBox;

        // The flag brackets the write so that OnBoundPasswordChanged, which SetBoundPassword
        // triggers synchronously, skips assigning the same text back to Password.
        SetUpdatingPassword(box, true);
        SetBoundPassword(box, box.Password);
        SetUpdatingPassword(box, false);
    }

    public static void SetBindPassword(DependencyObject dp, bool value)
    {
        dp.SetValue(BindPassword, value);
    }

    public static bool GetBindPassword(DependencyObject dp)
    {
        return (bool)dp.GetValue(BindPassword);
    }

    public static string GetBoundPassword(DependencyObject dp)
    {
        return (string)dp.GetValue(BoundPassword);
    }

    public static void SetBoundPassword(DependencyObject dp, string value)
    {
        dp.SetValue(BoundPassword, value);
    }

    private static bool GetUpdatingPassword(DependencyObject dp)
    {
        return (bool)dp.GetValue(UpdatingPassword);
    }

    private static void SetUpdatingPassword(DependencyObject dp, bool value)
    {
        dp.SetValue(UpdatingPassword, value);
    }
}
