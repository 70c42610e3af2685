using System.Collections.Generic;

namespace Ixnoria.Common.GUI.Helpers
{
    /// <summary>
    /// Texts of the shared controls, looked up by token name.
    /// </summary>
    public enum LanguageTokens
    {
        ShowMore,
        ShowLess,
        TooltipForCtrlVShortcut
    }

    public static class LanguageController
    {
        private static readonly Dictionary<string, string> Translations = new()
        {
            [nameof(LanguageTokens.ShowMore)] = "Pokaż więcej",
            [nameof(LanguageTokens.ShowLess)] = "Pokaż mniej",
            [nameof(LanguageTokens.TooltipForCtrlVShortcut)] = "Włączony Caps Lock",
        };

        /// <summary>
        /// An unknown token is given back as it is.
        /// </summary>
        public static string GetTranslation(string token)
        {
            return Translations.TryGetValue(token, out var text) ? text : token;
        }
    }
}
