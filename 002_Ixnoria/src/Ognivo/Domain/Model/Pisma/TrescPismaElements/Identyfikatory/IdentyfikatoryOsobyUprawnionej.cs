/*
 * Identifiers of the entitled person; unlike the other derived type, this one runs validation as
 * soon as it is constructed.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    public sealed class IdentyfikatoryOsobyUprawnionej : IdentyfikatoryBase
    {
        internal IdentyfikatoryOsobyUprawnionej(
            string pESEL = null,
            string nIP = null,
            InneIdentyfikatory inneIdentyfikatory = null) : base(pESEL, nIP, inneIdentyfikatory)
        {
            ValidateBrutally();
        }

        /// <summary>
        /// Any one of the three values is enough; with all three empty the check fails.
        /// </summary>
        public override bool IsValid() => PESEL.HasValue || NIP.HasValue || InneIdentyfikatory.HasValue;
    }
}
