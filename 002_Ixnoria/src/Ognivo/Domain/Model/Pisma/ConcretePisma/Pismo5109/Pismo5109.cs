/*
 * Defines a sealed letter type that fixes the generic slots of PismoBase to a Komornik sender, an
 * Uczestnik addressee and Pismo5109Tresc content, and reports its type as
 * ETypPismaOgnivo.Pismo5109.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using Ixnoria.Ognivo.Abstractions.Data;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5109
{
    public sealed class Pismo5109 : PismoBase<Pismo5109Tresc, NadawcaPisma<Komornik>, AdresatPisma<Uczestnik>>
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create an instance; it
        /// passes every argument unchanged to PismoBase.
        /// </summary>
        internal Pismo5109(NadawcaPisma<Komornik> nadawcaPisma, AdresatPisma<Uczestnik> adresatPisma, Pismo5109Tresc trescPisma, EWysylaneOdbierane wysylaneOdbieraneType, Guid idPisma, Guid? idPismaPowiazanego = null) : base(nadawcaPisma, adresatPisma, trescPisma, wysylaneOdbieraneType, idPisma, idPismaPowiazanego)
        {

        }

        public override ETypPismaOgnivo TypPisma => ETypPismaOgnivo.Pismo5109;
    }
}
