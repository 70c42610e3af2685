namespace Ixnoria.Ognivo.Domain.Model.Pisma.ConcretePisma.Pismo5106;

using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoBase;
using Ixnoria.Ognivo.Domain.Model.Pisma.PismoElements.NadawcaAdresat;
using System;

/// <summary>
/// The 5106 letter is sent by an enforcement officer to a participant, the bank named by its
/// participant code, as 5109 is; the body carries that bank's data.
/// </summary>
public sealed class Pismo5106 : PismoBase<Pismo5106Tresc, NadawcaPisma<Komornik>, AdresatPisma<Uczestnik>>
{
    /// <summary>
    /// This is internal, so creation goes through the assembly. The related-letter id is optional
    /// and null when the letter answers nothing.
    /// </summary>
    internal Pismo5106(
        NadawcaPisma<Komornik> nadawcaPisma,
        AdresatPisma<Uczestnik> adresatPisma,
        Pismo5106Tresc trescPisma,
        EWysylaneOdbierane wysylaneOdbieraneType,
        Guid idPisma,
        Guid? idPismaPowiazanego = null) : base(nadawcaPisma, adresatPisma, trescPisma, wysylaneOdbieraneType, idPisma, idPismaPowiazanego)
    {

    }

    public override ETypPismaOgnivo TypPisma => ETypPismaOgnivo.Pismo5106;
}
