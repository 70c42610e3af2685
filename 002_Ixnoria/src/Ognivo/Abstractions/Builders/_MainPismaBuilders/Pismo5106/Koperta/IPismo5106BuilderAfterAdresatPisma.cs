/*
 * Declares the envelope stages of a 5106 letter: AddNazwaPisma, AddWysylaneOdbieraneType, the
 * participant code, then repeatable AddAdditionalData and finally AddTrescPisma.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5106.Tresc;
using Ixnoria.Ognivo.Abstractions.Data;
using System;

namespace Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5106.Koperta
{
    /// <summary>
    /// .AddNazwaPisma()
    /// </summary>
    public interface IPismo5106Builder<out TParentBuilder>
    {
        IPismo5106BuilderAfterNazwaPisma<TParentBuilder> AddNazwaPisma();
    }

    public interface IPismo5106BuilderAfterNazwaPisma<out TParentBuilder>
    {
        IPismo5106BuilderAfterWysylaneOdbierane<TParentBuilder> AddWysylaneOdbieraneType(EWysylaneOdbierane wysylaneOdbieraneType);
    }


    public interface IPismo5106BuilderAfterWysylaneOdbierane<out TParentBuilder>
    {
        IPismo5106BuilderAfterAdresatPisma<TParentBuilder> AddAdresatPismaUczestnik(EightDigitIdentifier kodUczestnika);
    }


    public interface IPismo5106BuilderAfterAdresatPisma<out TParentBuilder>
    {
        /// <summary>
        /// Returns this stage again, so the call is optional and repeatable. Both ids default to
        /// null.
        /// </summary>
        IPismo5106BuilderAfterAdresatPisma<TParentBuilder> AddAdditionalData(Guid? idPisma = null, Guid? idPismaPowiazanego = null);
        /// <summary>
        /// Opens the content chain, typed with this envelope's finalizer as the parent it ends in.
        /// </summary>
        IPismo5106TrescBuilder<IPismo5106BuilderFinalizer<TParentBuilder>> AddTrescPisma();
    }
}
