using System;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Models
{
    /// <summary>
    /// Klasa ListaUlg.
    /// </summary>
    [Table("ListaUlgs", Schema = "Prs")]
    public class ListaUlg
    {
        /// <summary>
        /// Pobiera lub ustawia EntityId .
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia baza.
        /// </summary>
        public string Baza { get; set; }

        /// <summary>
        /// Pobiera lub ustawia data.
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Pobiera lub ustawia EntityId użytkownika.
        /// </summary>
        public Guid U_Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwa użytkowika.
        /// </summary>
        public string UsName { get; set; }
    }
}
