/*
 * Participant record that holds identity, names, registration numbers and contact data, with one
 * flat address spread over separate fields. It also carries arrays of further addresses,
 * properties and accounts, and each array is null until it is assigned.
 */
using System;

namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    public class KSQLUczestnik
    {
        public int Ident { get; set; }
        public int TypUczestnika { get; set; }
        public int? TypDokumentuTozsamosci { get; set; }
        public string NumerDokumentuTozsamosci { get; set; }
        /// <summary>
        /// The name is kept in three separate parts, and nothing in this class combines them.
        /// </summary>
        public string Nazwa1 { get; set; }
        public string Nazwa2 { get; set; }
        public string Nazwa3 { get; set; }
        public string Pesel { get; set; }
        public string Nip { get; set; }
        public string Regon { get; set; }
        public string NrTelefonu { get; set; }
        public string Email { get; set; }
        public string Email2 { get; set; }
        public string EfakturyEmail { get; set; }
        /// <summary>
        /// Both dates are nullable, so a missing value is null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? DataUrodzenia { get; set; }
        public DateTime? DataKoncowa { get; set; }
        public string Nazwa_usc { get; set; }
        /// <summary>
        /// These flat address fields exist next to AdresyUczestnika, and nothing here keeps the two
        /// in step.
        /// </summary>
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrMieszkania { get; set; }
        public string Miejscowosc { get; set; }
        public string Kod_pocztowy { get; set; }
        public string Poczta { get; set; }
        public KSQLAdres[] AdresyUczestnika { get; set; }
        public KSQLNieruchomosc[] Nieruchomosci { get; set; }
        public KSQLKonto[] Konta { get; set; }
    }
}
