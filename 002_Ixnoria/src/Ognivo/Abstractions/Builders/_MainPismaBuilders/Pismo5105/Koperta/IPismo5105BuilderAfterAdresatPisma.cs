/*
 * Declares the envelope stages of a 5105 letter in a fixed order: AddNazwaPisma,
 * AddWysylaneOdbieraneType, then the addressee's participant code. Optional AddAdditionalData
 * calls follow, and AddTrescPisma hands over to the content chain.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5105.Tresc;
using Ixnoria.Ognivo.Abstractions.Data;
using System;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5105.Koperta
{
    /// <summary>
    /// .AddNazwaPisma()
    /// </summary>
    public interface IPismo5105Builder<out TParentBuilder>
    {
        IPismo5105BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma();
    }

    public interface IPismo5105BuilderAfterNazwaPisma<out TParentBuilder>
    {
        IPismo5105BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType);
    }


    public interface IPismo5105BuilderAfterWysylaneOdbierane<out TParentBuilder>
    {
        IPismo5105BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika);
    }


    public interface IPismo5105BuilderAfterAdresatPisma<out TParentBuilder>
    {
        /// <summary>
        /// Returns the same stage, so extra identifiers are optional and the method may be
        /// repeated. Both Guid parameters default to null.
        /// </summary>
        IPismo5105BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null);
        /// <summary>
        /// The content chain is typed with IPismo5105BuilderFinalizer&lt;TParentBuilder&gt; as its
        /// parent, so completing the content leads to this envelope's finalizer.
        /// </summary>
        IPismo5105TrescBuilder<IPismo5105BuilderFinalizer<TParentBuilder>> AddTrescPisma();
    }
}
