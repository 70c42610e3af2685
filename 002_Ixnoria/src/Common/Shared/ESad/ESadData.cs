/*
 * Carries one record's data, set once through the constructor. It holds clause and order codes
 * with their revoked and expired flags, the case signature, and the clause and order dates. It
 * also holds lists of debtor identifiers, debtor and creditor text, and annotations. Every
 * property has a private setter, so after construction only the class itself could reassign them.
 * The lists are stored by reference, so whoever holds them can still change their contents.
 */
#region using

using System;
using System.Collections.Generic;

#endregion

namespace Ixnoria.Common.Shared.ESad
{
    public class ESadData
    {
        public string KodKlauzuli { get; private set; }

        public bool KlauzulaUchylona { get; private set; }

        public string KodNakazu { get; private set; }

        public bool NakazUchylony { get; private set; }

        public bool NakazUtracilWaznosc { get; private set; }

        public string SygnaturaAkt { get; private set; }

        public DateTime DataKlauzuli { get; private set; }

        public DateTime DataNakazu { get; private set; }

        public List<string> Pesele { get; private set; }

        public List<string> Nipy { get; private set; }

        public List<string> Regony { get; private set; }

        public List<string> Krsy { get; private set; }

        /// <summary>
        /// A single string, unlike the per-identifier lists above it.
        /// </summary>
        public string Dluznicy { get; private set; }

        public string Wierzyciel { get; private set; }

        public List<ESadAdnotacja> Adnotacje { get; private set; }

        public ESadData(
            string kodKlauzuli,
            bool klauzulaUchylona,
            string kodNakazu,
            bool nakazUchylony,
            bool nakazUtracilWaznosc,
            string sygnaturaAkt,
            DateTime dataTytulu,
            DateTime dataNakazu,
            List<string> pesele,
            List<string> nipy,
            List<string> regony,
            List<string> krsy,
            string dluznicy,
            string wierzyciel,
            List<ESadAdnotacja> adnotacje
        )
        {
            KodKlauzuli = kodKlauzuli;
            KlauzulaUchylona = klauzulaUchylona;
            KodNakazu = kodNakazu;
            NakazUchylony = nakazUchylony;
            NakazUtracilWaznosc = nakazUtracilWaznosc;
            SygnaturaAkt = sygnaturaAkt;
            // The parameter is named dataTytulu but fills DataKlauzuli. Callers passing arguments
            // by name must use dataTytulu to set the clause date.
            DataKlauzuli = dataTytulu;
            DataNakazu = dataNakazu;
            // The four identifier lists and the annotations are assigned as given, without copying
            // or null checks, so any of them may be null or shared with the caller.
            Pesele = pesele;
            Nipy = nipy;
            Regony = regony;
            Krsy = krsy;
            Dluznicy = dluznicy;
            Wierzyciel = wierzyciel;
            Adnotacje = adnotacje;
        }
    }
}
