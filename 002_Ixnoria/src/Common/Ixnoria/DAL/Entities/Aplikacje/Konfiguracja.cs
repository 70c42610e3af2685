/*
 * Holds two stored-row classes: Haslo, a Guid-keyed byte array, and Konfiguracja, a named setting
 * with a Discriminator and optional start-view values.
 */
using System;

namespace Ixnoria.Common.Ixnoria.DAL.Entities.Aplikacje
{
    public class Haslo
    {
        public Haslo()
        {
            // The property initializer runs first and sets null, and then this body replaces it,
            // so every new Haslo starts with a 64-byte array.
            Password = new byte[64];
        }

        public Guid Id { get; set; }
#pragma warning disable CS8765
        public byte[] Password { get; set; } = null;
#pragma warning restore CS8765
    }
    public class Konfiguracja
    {
        public Konfiguracja()
        {
        }

        public Guid Id { get; set; }
        public string Name { get; set; } = "";
        public string? Caption { get; set; } = null;
        public string? Description { get; set; } = null;
        public DateTimeOffset Created { get; set; } = DateTimeOffset.Now;
        public string? Discriminator { get; set; }
        public string? LookupPatterns { get; set; }
        public bool HasValue { get; set; }
        public Guid? Value_WidokStartowy_LastCashRegisterId { get; set; }
        public Guid? Value_WidokStartowy_CashRegisterId { get; set; }
        public string? Value_WidokStartowy_Mode { get; set; }
    }
}
