/*
 * Extends Adres with a NumerKsiegiWieczystej string, which starts as empty rather than null.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class Nieruchomosc : Adres, INieruchomosc
    {
        public Nieruchomosc() : base()
        {
            this.NumerKsiegiWieczystej = string.Empty;
        }

        public virtual string NumerKsiegiWieczystej { get; set; }
    }
}
