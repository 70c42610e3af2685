/*
 * Streams download results one at a time through IAsyncEnumerable instead of returning a finished
 * list.
 */
using Ixnoria.Zusilla.Models.Http;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Core.Http
{
    public interface IZusHttpManager
    {
        IAsyncEnumerable<IPobierzResult> ProcessAndDownloadDocumentsAsync();
    }
}
