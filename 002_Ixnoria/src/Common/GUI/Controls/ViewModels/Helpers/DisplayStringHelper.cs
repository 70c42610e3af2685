namespace Ixnoria.Common.GUI.Controls.ViewModels.Helpers;

/// <summary>
/// Shortens a text for a list entry: a text longer than the maximum length is cut and ends with "...".
/// </summary>
public static class DisplayStringHelper
{
    public const string Ellipsis = "...";

    public static DisplayString GetDisplayString(string text, int maxLength)
    {
        text ??= string.Empty;
        if (text.Length <= maxLength) return new DisplayString(text);
        return new DisplayString(text.Substring(0, Math.Max(0, maxLength - Ellipsis.Length)) + Ellipsis);
    }

    public record DisplayString(string StringWithMaxLength);
}
