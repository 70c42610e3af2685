/*
 * Models one Ognivo letter of type 5101, sent from a Komornik to a Uczestnik with a Pismo5101Tresc
 * body. The base class stores the sender, addressee, body, direction and ids. This class adds only
 * the 5101 name value and fixes the letter type.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5101
{
    public sealed class Pismo5101 : PismoBase<Pismo5101Tresc, NadawcaPisma<Komornik>, AdresatPisma<Uczestnik>>
    {
        private readonly ENazwaPisma5101 nazwaPisma;

        internal Pismo5101(NadawcaPisma<Komornik> nadawcaPisma, AdresatPisma<Uczestnik> adresatPisma,
            Pismo5101Tresc trescPisma, EWysylaneOdbierane wysylaneOdbieraneType, ENazwaPisma5101 nazwaPisma,
            Guid idPisma, Guid? idPismaPowiazanego = default) : base(nadawcaPisma, adresatPisma, trescPisma, wysylaneOdbieraneType, idPisma, idPismaPowiazanego)
        {
            this.nazwaPisma = nazwaPisma;
        }

        public ENazwaPisma5101 NazwaPisma => nazwaPisma;
        /// <summary>
        /// Fixed for every instance, whatever nazwaPisma holds, so all 5101 variants share one
        /// letter type.
        /// </summary>
        public override ETypPismaOgnivo TypPisma => ETypPismaOgnivo.Pismo5101;
    }
}
