/*
 * AlwaysVisible is zero, meaning no restricting bit is set, so HasFlag(AlwaysVisible) returns true
 * for every value.
 */
using System;

namespace Ixnoria.WebServers.Models.ApplicationServer.Enums
{
    [Flags]
    public enum VisibilityOptions
    {
        AlwaysVisible = 0b_0000,
        Invisible = 0b_0001,
        KKOnly = 0b_0010,
        KSQLOnly = 0b_0100,
        MSSQLOnly = 0b_1000,
        PostgresOnly = 0b_1_0000,
    }
}
