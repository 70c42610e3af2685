/*
 * Attribute tagging a target with one EScanOwner value, which is fixed at construction and exposed
 * through WlascicielSkanu.
 */
using System;

namespace Ixnoria.Common.Shared.Abstractions.Attributes
{
    public class KSQLScanOwnerAttribute : Attribute
    {
        private readonly EScanOwner scanOwner;

        /// <summary>
        /// Members have no explicit values, so they are numbered from 0 in declaration order: Tytul
        /// is 0 and UczestnikDane is 34. Inserting or reordering members shifts the integer of
        /// every later one.
        /// </summary>
        public enum EScanOwner
        {
            Tytul,
            Czynnosc,
            DziennikKmo,
            Wniosek,
            Protokol,
            Licytacja,
            LicytacjaPrasa,
            Ruchomosc,
            Nieruchomosc,
            Uczestnik,
            PrzekazanieAkt,
            AdresatPisma,
            BiuroPodawcze,
            UczestnikUpadlosc,
            PismoZajecie,
            Sprawozdanie,
            KwWniosekZapytanie,
            EsadZarzadzenie,
            EsadPismo,
            EsadPaczka,
            Edeklaracja,
            KnPaczka,
            KnReklamacja,
            PlidZapyt,
            PismoZapytania,
            Eukw,
            Pismo,
            CpdZapyt,
            JpkEksport,
            Cepik,
            CepikLog,
            WyciagBankowy,
            ZusAlimOdp,
            Sprawa,
            UczestnikDane
        }

        public KSQLScanOwnerAttribute(EScanOwner scanOwner)
        {
            this.scanOwner = scanOwner;
        }

        /// <summary>
        /// Read-only; returns exactly the value passed to the constructor.
        /// </summary>
        public EScanOwner WlascicielSkanu => scanOwner;
    }
}
