/*
 * Supplies form fields as key-value pairs, the shape that IZusRequestCreator.CreateRequestMessage
 * accepts as content.
 */
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Http.Models.FormData
{
    internal interface IFormData
    {
        IEnumerable<KeyValuePair<string, string>> GetFormData();
    }
}
