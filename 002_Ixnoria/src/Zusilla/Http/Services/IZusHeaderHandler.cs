/*
 * Holds custom headers as name-value pairs, which are set one at a time through SetHeader.
 */
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Http.Services
{
    internal interface IZusHeaderHandler
    {
        Dictionary<string, string> CustomHeaders { get; }

        void SetHeader(string name, string value);
    }
}
