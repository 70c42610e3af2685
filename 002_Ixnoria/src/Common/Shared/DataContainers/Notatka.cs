/*
 * A note with text, which starts empty rather than null, and a DataUtworzenia timestamp, which
 * stays default(DateTime) until assigned. Cloning is a memberwise copy.
 */
using System;
using Ixnoria.Common.Shared.Abstractions;

namespace Ixnoria.Common.Shared.DataContainers
{
    [Serializable()]
    public class Notatka : ICloneable<Notatka>
    {
        public Notatka()
        {
            this.Tresc = string.Empty;
        }
        public string Tresc { get; set; }
        public DateTime DataUtworzenia { get; set; }

        public object Clone()
        {
            return this.MakeClone();
        }

        public Notatka MakeClone()
        {
            return (Notatka)this.MemberwiseClone();
        }
    }
}
