/*
 * Each launch option is one bit, so options combine; ValidatesConfiguration | Signed gives
 * 0b_0101, which is 5.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer.Enums
{
    [Flags]
    public enum LaunchOptions
    {
        None = 0b_0000,
        ValidatesConfiguration = 0b_0001,
        ManagedConfiguration = 0b_0010,
        Signed = 0b_0100,
        AutoStart = 0b_1000
    }
}
