/*
 * Stores custom header name-value pairs that ZusRequestCreator copies into every request it
 * builds. Setting an existing name replaces its value.
 */
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Http.Services
{
    internal class ZusHeaderHandler : IZusHeaderHandler
    {
        private readonly Dictionary<string, string> _customHeaders;
        public Dictionary<string, string> CustomHeaders => _customHeaders;

        public void SetHeader(string name, string value)
        {
            // The dictionary uses the default case-sensitive comparer, so names differing only in
            // case become separate entries.
            CustomHeaders[name] = value;
        }

        public ZusHeaderHandler()
        {
            _customHeaders = new Dictionary<string, string>();
        }
    }
}
