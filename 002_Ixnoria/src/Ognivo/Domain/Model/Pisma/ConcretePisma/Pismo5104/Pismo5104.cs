/*
 * Defines letter type 5104 as a sealed PismoBase with a Komornik sender, a Uczestnik addressee and
 * Pismo5104Tresc content, and it adds only the type tag. The internal constructor means code
 * outside this assembly cannot create an instance directly.
 */
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using System;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Common.Shared.Abstractions.Enums;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5104
{
    public sealed class Pismo5104 : PismoBase<Pismo5104Tresc, NadawcaPisma<Komornik>, AdresatPisma<Uczestnik>>
    {
        /// <summary>
        /// Passes every argument on to PismoBase unchanged. idPismaPowiazanego defaults to null
        /// when the letter has no related letter.
        /// </summary>
        internal Pismo5104(
            NadawcaPisma<Komornik> nadawcaPisma,
            AdresatPisma<Uczestnik> adresatPisma,
            Pismo5104Tresc trescPisma,
            EWysylaneOdbierane wysylaneOdbieraneType,
            Guid idPisma,
            Guid? idPismaPowiazanego = null) :
            base(nadawcaPisma, adresatPisma, trescPisma, wysylaneOdbieraneType, idPisma, idPismaPowiazanego)
        {
        }

        /// <summary>
        /// Fixed tag that identifies the concrete letter type.
        /// </summary>
        public override ETypPismaOgnivo TypPisma => ETypPismaOgnivo.Pismo5104;
    }
}
