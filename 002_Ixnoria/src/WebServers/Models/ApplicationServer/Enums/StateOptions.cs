/*
 * Each state is one bit; Licensed | AutomaticUpdate is 0b_0101, so checks need HasFlag or a mask,
 * not equality.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer.Enums
{
    [Flags]
    public enum StateOptions
    {
        None = 0b_0000,
        Licensed = 0b_0001,
        AutomaticInstallation = 0b_0010,
        AutomaticUpdate = 0b_0100
    }
}
