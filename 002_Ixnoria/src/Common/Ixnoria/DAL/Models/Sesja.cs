using System;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Models
{
    /// <summary>
    /// Klasa sesji.
    /// </summary>
    [Table("Sesja", Schema = "Prs")]
    public class Sesja
    {
        /// <summary>
        /// Pobiera lub ustawia EntityId sesji.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia EntityId usera.
        /// </summary>
        public Guid? U_Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia parametr decydujący czy sesja ma być zakończona.
        /// </summary>
        public string Stopka { get; set; }

        /// <summary>
        /// Pobiera lub ustawia date zmiany statusu sesji.
        /// </summary>
        public DateTime DataZmian { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwę bazy.
        /// </summary>
        public string Baza { get; set; }

        /// <summary>
        /// Pobiera lub ustawia EntityId tokenu.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Pobiera lub ustawia datę ważności tokenu.
        /// </summary>
        public DateTime? TokenValidTo { get; set; }
    }
}
