/*
 * Holds one claim together with its fee, claim kind, claim date and interest amounts, on top of
 * the base KKRoszczenia data. The full constructor passes its first nine arguments to the base and
 * sets the rest on this class. Clone returns a shallow memberwise copy, and ToString gives a
 * one-line summary for logs or debugging.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System;

namespace MoneyFlowLib.InternalDataContainers.KancelariaKomornika
{
    internal class RoszczeniaOdsetki : KKRoszczenia, ICloneable
    {
        private double? oplata;

        public RoszczeniaOdsetki()
        { }

        /// <summary>
        /// odsetkiRoszczeniaZaDzien is optional and stays null when omitted; neither constructor
        /// sets OdsetkiRoszczenia or OdsetkiRoszczeniaTmp.
        /// </summary>
        public RoszczeniaOdsetki(
            int id_roszczenia,
            int? id_tytul_wyk,
            DateTime? data_roszczenia,
            double? kwota,
            int? termin_wymagalnosci,
            int? idRodzajOprocentowania,
            ERodzajOprocentowania? rodzaj_oprocentowania,
            ETypRoszczenia? typ_roszczenia,
            double? oproc_razy,
            ERodzajRoszczenia rodzajRoszczenia,
            DateTime terminRoszczenia,
            double? oplata,
            decimal? odsetkiRoszczeniaZaDzien = null
            ) : base(id_roszczenia,
                   id_tytul_wyk,
                   data_roszczenia,
                   kwota,
                   termin_wymagalnosci,
                   idRodzajOprocentowania,
                   rodzaj_oprocentowania,
                   typ_roszczenia,
                   oproc_razy
                   )
        {
            this.RodzajRoszczenia = rodzajRoszczenia;
            this.TerminRoszczenia = terminRoszczenia;
            this.Oplata = oplata;
            this.OdsetkiRoszczeniaZaDzien = odsetkiRoszczeniaZaDzien;
        }

        /// <summary>
        /// Plain wrapper over the oplata field with no checks, so null and negative values are
        /// accepted.
        /// </summary>
        public double? Oplata
        {
            get => this.oplata;
            set => oplata = value;
        }

        public ERodzajRoszczenia? RodzajRoszczenia
        { get; set; }

        public DateTime TerminRoszczenia
        { get; set; }

        /// <summary>
        /// Starts at 0 because no constructor assigns it, so it reads 0 until a caller sets it.
        /// </summary>
        public decimal OdsetkiRoszczenia
        { get; set; }

        public decimal? OdsetkiRoszczeniaZaDzien
        { get; set; }

        /// <summary>
        /// Zmienna opowiedzialna za przechowywanie
        /// tymczasowej wartości.
        /// </summary>
        internal decimal OdsetkiRoszczeniaTmp { get; set; } = default;

        public object Clone()
        {
            // Every field declared in this class is a value type or a nullable value type, so the
            // copy shares none of them with the original; callers must cast the object result
            // back.
            return this.MemberwiseClone();
        }

        public override string ToString()
        {
            // Null values print as the text "null"; OdsetkiRoszczeniaZaDzien and
            // OdsetkiRoszczeniaTmp are left out, and the date format follows the current culture.
            return "RoszczeniaOdsetki :" +
                " RodzajRoszczenia = " + (this.RodzajRoszczenia?.ToString() ?? "null") +
                " TerminRoszczenia = " + this.TerminRoszczenia.ToShortDateString() +
                " Oplata = " + (this.Oplata?.ToString() ?? "null") +
                string.Format(" Odsetki = {0}", this.OdsetkiRoszczenia);
        }
    }
}
