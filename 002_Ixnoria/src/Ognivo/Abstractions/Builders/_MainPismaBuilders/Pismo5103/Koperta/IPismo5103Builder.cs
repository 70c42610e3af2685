/*
 * Envelope stages for a 5103 letter in a fixed order: name, sent-or-received type, participant
 * code, optional Guids, then content. The content is handed to a builder whose parent is the 5103
 * finalizer.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Data;
using System;
using System.Diagnostics.CodeAnalysis;


namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5103.Koperta;

public interface IPismo5103Builder<out TParentBuilder>
{
    /// <summary>
    /// Takes no argument, unlike the 5101 and 5102 variants, so the caller does not choose the
    /// letter name.
    /// </summary>
    IPismo5103BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma();
}

public interface IPismo5103BuilderAfterNazwaPisma<out TParentBuilder>
{
    IPismo5103BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType);
}

public interface IPismo5103BuilderAfterWysylaneOdbierane<out TParentBuilder>
{
    IPismo5103BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika);
}

public interface IPismo5103BuilderAfterAdresatPisma<out TParentBuilder>
{
    IPismo5103BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null);
    Tresc.IPismo5103TrescBuilder<IPismo5103BuilderFinalizer<TParentBuilder>> AddTrescPisma();
}
