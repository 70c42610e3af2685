using System;
using System.Collections.Generic;
using Ixnoria.Ognivo.Domain.Model.Pisma.Base;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Adresy;
using Ixnoria.Utils;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.Identyfikatory
{
    /// <summary>
    /// Klasa opisuje pozostałe identyfikatory mogące się pojawić w piśmie.
    /// </summary>
    public sealed class InneIdentyfikatory : OgnivoEntity
    {
        private InnyIdentyfikator[] _innyIdentyfikator;

        internal InneIdentyfikatory(string? nrDowodu = null, string? nrPaszportu = null, string? rEGON = null, AdresBase? adres = null,
                                    DateTime? dataUrodzenia = null, string? imieOjca = null, string? imieMatki = null, IEnumerable<InnyIdentyfikator>? innyIdentyfikator = null)
        {
            // Empty strings are turned into null before wrapping, so "" and null both give an
            // empty Maybe and count as absent in IsValid.
            NrDowodu = nrDowodu.NullIfEmpty().ToMaybe();
            NrPaszportu = nrPaszportu.NullIfEmpty().ToMaybe();
            REGON = rEGON.NullIfEmpty().ToMaybe();
            Adres = adres.ToMaybe();
            DataUrodzenia = dataUrodzenia.ToMaybe();
            ImieOjca = imieOjca.NullIfEmpty().ToMaybe();
            ImieMatki = imieMatki.NullIfEmpty().ToMaybe();
            // A null sequence is stored as whatever ToArraySafe returns; IsValid checks it with
            // IsNullOrEmpty, so an absent list and an empty list are treated the same.
            this._innyIdentyfikator = innyIdentyfikator.ToArraySafe();

            // Runs IsValid as the last step, after every field is set; moving it earlier would
            // judge a half-filled object.
            ValidateBrutally();
        }

        /// <summary>
        /// Numer dowodu tożsamości.
        /// </summary>
        public Maybe<string> NrDowodu { get; }

        /// <summary>
        /// Numer paszportu.
        /// </summary>
        public Maybe<string> NrPaszportu { get; }

        /// <summary>
        /// Numer REGON (w rozumieniu art. 1 pkt 12 ustawy  dnia 29 września 1994 r. o  rachunkowości  (Dz.U.  z  2021  r.  poz. 217, 1137 i 1598)).
        /// </summary>
        public Maybe<string> REGON { get; }

        /// <summary>
        /// Adres (w rozumieniu ustawy z dnia 6 sierpnia 2010 r. o dowodach osobistych ).
        /// </summary>
        public Maybe<AdresBase> Adres { get; }

        /// <summary>
        /// Data (dzień) urodzenia (w rozumieniu ustawy z dnia 6 sierpnia 2010 r. o dowodach osobistych ).
        /// </summary>
        public Maybe<DateTime> DataUrodzenia { get; }

        /// <summary>
        /// Imię ojca (w rozumieniu ustawy z dnia 6 sierpnia 2010 r. o dowodach osobistych ).
        /// </summary>
        public Maybe<string> ImieOjca { get; }

        /// <summary>
        /// Imię matki (w rozumieniu ustawy z dnia 6 sierpnia 2010 r. o dowodach osobistych).
        /// </summary>
        public Maybe<string> ImieMatki { get; }

        public IEnumerable<InnyIdentyfikator> InnyIdentyfikator => _innyIdentyfikator;

        /// <summary>
        /// Valid when at least one identifier is present, whichever one it is; an object with every
        /// field empty is rejected.
        /// </summary>
        public override bool IsValid()
        {
            if (NrDowodu.IsEmpty
                && NrPaszportu.IsEmpty
                && REGON.IsEmpty
                && ImieOjca.IsEmpty
                && ImieMatki.IsEmpty
                && Adres.IsEmpty
                && DataUrodzenia.IsEmpty
                && _innyIdentyfikator.IsNullOrEmpty())
            {
                return false;
            }
            
            return true;
        }
    }
}
