/*
 * Merges three XML configuration texts into one. Top-level elements from the shared configuration
 * override the main configuration's elements. The default configuration then fills in only the
 * root attributes and child elements the result still lacks. The merged main document is returned
 * as text.
 */
using System.Linq;
using System.Xml.Linq;

namespace Ixnoria.Launcher.Core.Configuration
{
    internal static class ConfigurationMerger
    {
        internal static string MergeConfigurations(string? mainConfiguration, string? defaultConfiguration, string sharedConfiguration)
        {
            // With neither main nor default text there is nothing to merge into, so the shared
            // text is returned unchanged and unparsed.
            if (string.IsNullOrEmpty(mainConfiguration) && string.IsNullOrEmpty(defaultConfiguration)) return sharedConfiguration;

            if (string.IsNullOrEmpty(mainConfiguration)) mainConfiguration = defaultConfiguration; 

            var main = XDocument.Parse(mainConfiguration);
            var shared = XDocument.Parse(sharedConfiguration);

            var mainPoint = main.Element(main.Root.Name.LocalName)!;
            var sharedPoint = shared.Element(shared.Root.Name.LocalName)!;

            // Each shared child replaces the first main child with the same name, or is appended
            // when there is none.
            foreach(var sharedElement in sharedPoint.Elements())
            {
                if(mainPoint.Element(sharedElement.Name) is null)
                {
                    mainPoint.Add(sharedElement);
                }
                else
                {
                    (mainPoint.Element(sharedElement.Name) as XNode)!.ReplaceWith(sharedElement);
                }
            }

            // This runs after the shared pass, so defaults never override shared or existing main
            // values. For example, main attribute a="1" stays even if the default has a="2".
            if(!string.IsNullOrEmpty(defaultConfiguration))
            {
                var defaults = XDocument.Parse(defaultConfiguration);

                var defaultPoint = defaults.Element(defaults.Root.Name.LocalName)!;

                foreach(var attribute in defaultPoint.Attributes())
                {
                    if(mainPoint.Attribute(attribute.Name) is null)
                    {
                        mainPoint.SetAttributeValue(attribute.Name, attribute.Value);
                    }
                }

                foreach(var el in defaultPoint.Elements())
                {
                    if(mainPoint.Element(el.Name) is null)
                    {
                        // A missing default element goes after the last existing child element, or
                        // is added directly when the root has no child elements.
                        if(mainPoint.Elements().LastOrDefault() is XNode last) last.AddAfterSelf(el);
                        else mainPoint.Add(el);
                    }
                }
            }

            return main.ToString();
        }
    }
}
