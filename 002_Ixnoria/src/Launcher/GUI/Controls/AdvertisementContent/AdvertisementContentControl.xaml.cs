/*
 * Hosts advertisement content and exposes BindableSource, an attached string property that
 * navigates a WebView2 when set on one. Setting it runs the change callback, which accepts only an
 * absolute URI, logs it and assigns it to the browser's Source.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Ixnoria.Launcher.GUI.Controls.AdvertisementContent;

public partial class AdvertisementContentControl : UserControl
{
    public static readonly DependencyProperty BindableSourceProperty =
        DependencyProperty.RegisterAttached("BindableSource", typeof(string), typeof(AdvertisementContentControl),
            new UIPropertyMetadata(null, BindableSourcePropertyChanged));

    public AdvertisementContentControl()
    {
        InitializeComponent();
    }

    public static string GetBindableSource(DependencyObject obj)
    {
        return (string)obj.GetValue(BindableSourceProperty);
    }

    public static void SetBindableSource(DependencyObject obj, string value)
    {
        obj.SetValue(BindableSourceProperty, value);
    }

    public static void BindableSourcePropertyChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
    {
        // On any other element the value is stored but has no effect.
        if (o is Microsoft.Web.WebView2.Wpf.WebView2 webBrowser)
        {
            if (e.NewValue == null)
                return;

            // A relative value such as "ads/banner.html" fails here and leaves the current page
            // loaded.
            if (!Uri.TryCreate(e.NewValue as string, UriKind.Absolute, out var result))
                return;

            Ixnoria.Common.Log.ActiveLogger.Instance.Log($"Loaded: {result}");
            webBrowser.Source = result;
        }
    }
}
