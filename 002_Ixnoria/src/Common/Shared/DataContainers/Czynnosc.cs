/*
 * Settable record implementing ICzynnosc with an integer id, a name and a creation DateTime, all
 * virtual.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class Czynnosc : ICzynnosc
    {
        public virtual int IdCzynnosci { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual DateTime DataUtworzenia { get; set; }
    }
}
