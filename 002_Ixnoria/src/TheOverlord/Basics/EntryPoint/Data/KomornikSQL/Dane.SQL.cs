/*
 * Mutable data holders without methods: a case record that carries its own state-change and amount
 * entries as arrays and its execution kinds as a sequence, plus a title record and a state-change
 * record. Nullable members stay null when unset, and non-nullable dates read DateTime.MinValue
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL
{
    public class KSQLSprawa
    {
        public int Ident { get; set; }
        public int NrSprawy { get; set; }
        public int RokSprawy { get; set; }
        public int TypSprawy { get; set; }
        public string Litera { get; set; }
        public int? Ile_tomow { get; set; }
        public int Kategoria_sprawy { get; set; }
        public int? Kategoria_akt { get; set; }
        /// <summary>
        /// The global:: prefix makes the enum type resolve from the root namespace, so a similarly
        /// named namespace nested under Ixnoria.TheOverlord cannot take its place.
        /// </summary>
        public global::Ixnoria.Common.Shared.Abstractions.Enums.EUstawa Ustawa { get; set; }
        public DateTime? DataZakonczenia { get; set; }
        public DateTime DataWszczecia { get; set; }
        public DateTime DataWplywu { get; set; }
        public int? ZWyboru { get; set; }
        public short? Esad { get; set; }
        public int? ZRewiru { get; set; }
        public int? ElementZagraniczny { get; set; }
        public int? PrzekazaneDo { get; set; }
        public int? Przekazane { get; set; }
        public int? StanAktualny { get; set; }
        public int? StanDodatkowy { get; set; }

        /// <summary>
        /// Arrays keep a fixed length once assigned, whereas RodzajeEgzekucji below accepts any
        /// IEnumerable, which a caller may supply as a lazily evaluated query; all three stay null
        /// until set.
        /// </summary>
        public KSQLZmianaStanuSprawy[] ZmianyStanuSprawy { get; set; }

        public KSQLKwota[] Kwoty { get; set; }

        public IEnumerable<KSQLRodzajEgzekucji> RodzajeEgzekucji { get; set; }
    }

    public class KSQLTytul
    {
        public int Ident { get; set; }
        public DateTime DataTytulu { get; set; }
        public DateTime? DataKlauzuli { get; set; }
        public string SygnaturaKlauzuli { get; set; }
        public string KodKlauzuli { get; set; }
        public string NazwaTytulu { get; set; }
        public string SygnaturaTytulu { get; set; }
        public int? TypTytulu { get; set; }
        public int? Uchylony { get; set; }
        public int? EsadIdTytulu { get; set; }
        /// <summary>
        /// The internal setter means only code in this assembly can assign the value, while other
        /// assemblies can only read it.
        /// </summary>
        public DateTime? DataWniosku { get; internal set; }
        public int? TylkoWaluta { get; set; }
        public int? Wykonany { get; set; }
        public int Referendarz { get; set; }
        public int? PrzeliczanieWalut { get; set; }
    }

    public class KSQLZmianaStanuSprawy
    {
        public int Ident { get; set; }
        public DateTime DataZmiany { get; set; }
        public int StanSprawy { get; set; }
        public DateTime? DataPrawomocnosci { get; set; }
    }


}
