/*
 * Envelope stages for a 5101 letter, fixed by types in this order: name, sent-or-received type,
 * addressee participant code, optional extra Guids, then content. AddTrescPisma hands over to the
 * content builder, whose parent is the finalizer stage.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Data;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5101.Koperta;

public interface IPismo5101Builder<out TParentBuilder>
{
    IPismo5101BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma(ENazwaPisma5101 nazwaPisma);
}
public interface IPismo5101BuilderAfterNazwaPisma<out TParentBuilder>
{
    IPismo5101BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType);
}

public interface IPismo5101BuilderAfterWysylaneOdbierane<out TParentBuilder>
{
    IPismo5101BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika);
}

public interface IPismo5101BuilderAfterAdresatPisma<out TParentBuilder>
{    
    /// <summary>
    /// Returns the same stage, so both Guids stay optional and may be set before the content.
    /// </summary>
    IPismo5101BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null);    
    Tresc.IPismo5101TrescBuilder<IPismo5101BuilderFinalizer<TParentBuilder>> AddTrescPisma();
}
