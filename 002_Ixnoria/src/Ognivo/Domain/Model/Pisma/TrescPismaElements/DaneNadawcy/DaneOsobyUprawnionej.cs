/*
 * Holds the name, surname and identifier set of an authorised person as a kind of DaneOrganu. The
 * internal constructor passes all three values through GuardFromNull with their parameter names
 * and stores them in get-only properties.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory;


namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.DaneNadawcy
{
    /// <summary>
    /// „Dane osoby uprawnionej”
    /// </summary>
    public sealed class DaneOsobyUprawnionej : DaneOrganu
    {
        #region Publiczne właściwości klasy

        /// <summary>
        /// „Imię”
        /// </summary>
        public string? Imie { get; }

        /// <summary>
        /// „Nazwisko”
        /// </summary>
        public string? Nazwisko { get; }

        /// <summary>
        /// „Identyfikatory osoby uprawnionej”
        /// </summary>
        public IdentyfikatoryOsobyUprawnionej Identyfikatory { get; }

        #endregion
        
        /// <inheritdoc />
        internal DaneOsobyUprawnionej(string? imie, string? nazwisko, IdentyfikatoryOsobyUprawnionej identyfikatory)
        {
            Imie = imie.GuardFromNull(nameof(imie));
            Nazwisko = nazwisko.GuardFromNull(nameof(nazwisko));
            Identyfikatory = identyfikatory.GuardFromNull(nameof(identyfikatory));
        }
    }
}
