/*
 * Flag set where None is zero and UseCommonDLL is the single defined bit.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer.Enums
{
    [Flags]
    public enum ExtractOptions
    {
        None,
        UseCommonDLL = 0b_0001
    }
}
