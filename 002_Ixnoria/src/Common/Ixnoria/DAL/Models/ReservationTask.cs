using System;
using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Models
{
    /// <summary>
    /// Klasa ReservationTask.
    /// </summary>
    [Table("ReservationTasks", Schema = "Prs")]
    public class ReservationTask
    {
        /// <summary>
        /// Pobiera lub ustawia EntityId rezerwacji.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia datę.
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Pobiera lub ustawia EntityId rezerwacji.
        /// </summary>
        public Guid RezerwacjaId { get; set; }

        /// <summary>
        /// Pobiera lub ustawia EntityId użytkownika
        /// </summary>
        public Guid U_Id { get; set; }
    }
}
