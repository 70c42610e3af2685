/*
 * Envelope stages for a 5102 letter, in the same order as the 5101 envelope: name from
 * ENazwaPisma5102, sent-or-received type, participant code, optional Guids, then content.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Data;
using System;
using System.Diagnostics.CodeAnalysis;


namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Koperta;

public interface IPismo5102Builder<out TParentBuilder>
{
    IPismo5102BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma(ENazwaPisma5102 nazwaPisma);
}

public interface IPismo5102BuilderAfterNazwaPisma<out TParentBuilder>
{
    IPismo5102BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType);
}

public interface IPismo5102BuilderAfterWysylaneOdbierane<out TParentBuilder>
{
    IPismo5102BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika);
}

public interface IPismo5102BuilderAfterAdresatPisma<out TParentBuilder>
{
    /// <summary>
    /// Returns this stage again, so AddTrescPisma is still reachable; the content ends in the 5102
    /// finalizer stage.
    /// </summary>
    IPismo5102BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null);
    Tresc.IPismo5102TrescBuilder<IPismo5102BuilderFinalizer<TParentBuilder>> AddTrescPisma();
}
