using System;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Models
{
    /// <summary>
    /// Klasa Rezerwacja.
    /// </summary>
    [Table("Rezerwacja", Schema = "Prs")]
    public class Rezerwacja
    {
        /// <summary>
        /// Pobiera lub ustawia EntityId rezerwacji.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia status.
        /// </summary>
        public short Status { get; set; }

        /// <summary>
        /// Pobiera lub ustawia datę.
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Pobiera lub ustawia cenę całkowitą.
        /// </summary>
        public string CompletePrice { get; set; }

        /// <summary>
        /// Pobiera lub ustawia EntityId zlecenia rezerwacje.
        /// </summary>
        public Guid GR_ID { get; set; }

        /// <summary>
        /// Pobiera lub ustawia numer zlecienia rezerwacji.
        /// </summary>

        public int GR_NUMERZLECENIA { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwę bazy.
        /// </summary>
        public string Baza { get; set; }

        /// <summary>
        /// Pobiera lub ustawia uwagi rezerwacji.
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Customs is required in the model, so it must be set before the row is saved.
        /// </summary>
        public string Customs { get; set; }

        /// <summary>
        /// Kekas is also required and stored as nvarchar(max).
        /// </summary>
        public string Kekas { get; set; }

        /// <summary>
        /// U_Id is a non-nullable Guid, so a row left unassigned stores Guid.Empty rather than
        /// NULL.
        /// </summary>
        public Guid U_Id { get; set; }
    }
}
