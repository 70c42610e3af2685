using System;
using System.Reflection.Emit;
using System.Security.Principal;

namespace Ixnoria.Common.Ixnoria.DAL.Models.ReservationModels
{
    /// <summary>
    /// Klasa Reservation.
    /// </summary>
    public class Reservation
    {
        /// <summary>
        /// Inicjuje nową instancję klasy <see cref="Reservation"/>.
        /// </summary>
        public Reservation()
        {

        }
        /// <summary>
        /// Inicjuje nową instancję klasy <see cref="Reservation"/>.
        /// </summary>
        public Reservation(
            int status,
            int statusFrom, 
            string userName, 
            byte userNumber, 
            Guid responsiblePersonId, 
            string salePoint, 
            DateTime dateStart, 
            Guid reservationId, 
            int reservationNumber,
            DateTime date,
            string sessionDatabaseName,
            string database,
            long operationId,
            decimal? servicePrice
            )
        {
            // The parameters come in a different order from the assignments, so with several int,
            // Guid and string parameters a call that puts arguments in the wrong positions still
            // compiles; named arguments are the only guard.
            this.Status = status;
            this.UserName = userName;
            this.UserNumber = userNumber;
            this.ResponsiblePersonId = responsiblePersonId;

            this.SalePoint = salePoint;

            this.DateStart = dateStart;

            this.ReservationId = reservationId;

            // StatusFrom is kept next to Status, so a reservation records both its starting and
            // its current status.
            this.StatusFrom = statusFrom;

            this.ReservationNumber = reservationNumber;

            // Date and DateStart are separate values; both are required datetime2 columns, so
            // neither can be left unset in the database.
            this.Date = date;
            this.SessionDatabaseName = sessionDatabaseName;
            // Database and SessionDatabaseName are both required strings; passing null here fails
            // on save, not here.
            this.Database = database;
            this.OperationId = operationId;
            // A null ServicePrice is stored as NULL, not zero.
            this.ServicePrice = servicePrice;
        }

        /// <summary>
        /// Pobiera lub ustawia EntityId rezerwacji.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia rezerwacje.
        /// </summary>
        public Guid ReservationId { get; set; }

        /// <summary>
        /// Pobiera lub ustawia status arytmetyczny rezerwacji.
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Pobiera lub ustawia status arytmetyczny startowy rezerwacji.
        /// </summary>
        public int StatusFrom { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwę użytkownika.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Pobiera lub ustawia numer użytkownika.
        /// </summary>
        public byte UserNumber { get; set; }

        /// <summary>
        /// Pobiera lub ustawia EntityId odpowiedzialnej osoby rezerwacji.
        /// </summary>
        public Guid ResponsiblePersonId { get; set; }

        /// <summary>
        /// Pobiera lub ustawia punkt sprzedaży.
        /// </summary>
        public string SalePoint { get; set; }

        /// <summary>
        /// Pobiera lub ustawia datę rozpoczęcia rezerwacji.
        /// </summary>
        public DateTime DateStart { get; set; }

        /// <summary>
        /// Pobiera lub ustawia numer rezerwacji.
        /// </summary>
        public int ReservationNumber { get; set; }
        /// <summary>
        /// Pobiera lub ustawia datę rezerwaji.
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwę bazy sesji.
        /// </summary>
        public string SessionDatabaseName { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwę bazy głównej.
        /// </summary>
        public string Database { get; set; }

        /// <summary>
        /// Pobiera lub ustawia EntityId operacji.
        /// </summary>
        public long OperationId { get; set; }
        /// <summary>
        /// Pobiera lub ustawia cenę usługi.
        /// </summary>
        public decimal? ServicePrice { get; set; }
    }
}
