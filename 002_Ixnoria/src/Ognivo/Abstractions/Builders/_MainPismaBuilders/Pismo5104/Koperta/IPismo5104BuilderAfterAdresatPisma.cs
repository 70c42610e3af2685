/*
 * Declares the envelope stages of a 5104 letter: AddNazwaPisma (no arguments), then
 * AddWysylaneOdbieraneType, then the addressee's participant code, after which AddTrescPisma opens
 * the content chain.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5104.Tresc;
using Ixnoria.Ognivo.Abstractions.Data;
using System;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5104.Koperta
{
    /// <summary>
    /// .AddNazwaPisma()
    /// </summary>
    public interface IPismo5104Builder<out TParentBuilder>
    {
        IPismo5104BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma(); 
    }

    public interface IPismo5104BuilderAfterNazwaPisma<out TParentBuilder>
    {
        IPismo5104BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType);
    }


    public interface IPismo5104BuilderAfterWysylaneOdbierane<out TParentBuilder>
    {
        IPismo5104BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika);
    }


    public interface IPismo5104BuilderAfterAdresatPisma<out TParentBuilder>
    {
        /// <summary>
        /// Returns this same stage, so it can be skipped or called more than once. Both identifiers
        /// default to null.
        /// </summary>
        IPismo5104BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null);
        /// <summary>
        /// The content builder's type argument is this envelope's finalizer, so the end of the
        /// content chain is typed to lead back to it.
        /// </summary>
        IPismo5104TrescBuilder<IPismo5104BuilderFinalizer<TParentBuilder>> AddTrescPisma();
    }
}
