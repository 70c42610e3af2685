/*
 * Declares the envelope stages of a 5109 letter. Unlike 5104–5106 there is no AddNazwaPisma step,
 * so the chain starts at AddWysylaneOdbieraneType, then takes the participant code, then optional
 * AddAdditionalData calls and AddTrescPisma.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5109.Tresc;
using Ixnoria.Ognivo.Abstractions.Data;
using System;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5109.Koperta
{
    public interface IPismo5109Builder<out TParentBuilder>
    {
        IPismo5109BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType);
    }

    public interface IPismo5109BuilderAfterWysylaneOdbierane<out TParentBuilder>
    {
        IPismo5109BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika);
    }


    public interface IPismo5109BuilderAfterAdresatPisma<out TParentBuilder>
    {
        /// <summary>
        /// Returns this same stage, so extra data is optional and repeatable. Both ids default to
        /// null.
        /// </summary>
        IPismo5109BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null);
        /// <summary>
        /// The content builder is typed with IPismo5109BuilderFinalizer&lt;TParentBuilder&gt; as
        /// its parent.
        /// </summary>
        IPismo5109TrescBuilder<IPismo5109BuilderFinalizer<TParentBuilder>> AddTrescPisma();
    }
}
