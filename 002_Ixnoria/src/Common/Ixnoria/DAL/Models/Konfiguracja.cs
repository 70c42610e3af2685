using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Models
{
    /// <summary>
    /// Klasa Konfiguracja.
    /// </summary>
    [Table("Konfiguracja", Schema = "Prs")]
    [Index(nameof(PlacKlubowy))]
    public class Konfiguracja
    {
        /// <summary>
        /// Pobiera lub ustawia EntityId konfiguracji.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia ilość dni wyprzedzania.
        /// </summary>
        public int IloscDniWyprzedzania { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwę serwera.
        /// </summary>
        public string NazwaSerwera { get; set; }

        /// <summary>
        /// Pobiera lub ustawia symbol wagonu klubowego.
        /// </summary>
        public string SymbolWagonuKlubowego { get; set; }

        /// <summary>
        /// Pobiera lub ustawia plac klubowy.
        /// </summary>
        public string PlacKlubowy { get; set; }

        /// <summary>
        /// Pobiera lub ustawia dane.
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Pobiera lub ustawia EntityId użytkownika.
        /// </summary>
        public Guid U_Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia adres mailowy.
        /// </summary>
        public string EmailOstrzezenie { get; set; }

        /// <summary>
        /// Pobiera lub ustawia cenę biletu normalnego.
        /// </summary>
        public int CenaBiletuNormalny { get; set; }

        /// <summary>
        /// Pobiera lub ustawia cenę biletu ulgowego.
        /// </summary>
        public int CenaBiletuUlgowy { get; set; }

        /// <summary>
        /// Pobiera lub ustawia ulgę minimalną.
        /// </summary>
        public int UlgaMin { get; set; }

        /// <summary>
        /// Pobiera lub ustawia daną procentową dotyczącą ulgi.
        /// </summary>
        public string UlgaProc { get; set; }
    }
}
