/*
 * Maps rows of the AlertTime table, each recording one timestamp at which an Alert was raised, so
 * a single Alert can have many recorded times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.ApplicationServer.DAL.Models
{
    [Table("AlertTime")]
    public class AlertTime
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// ID jako GUID, do usunięcia
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid? Id_old { get; set; }

        /// <summary>
        /// Integer key matching Alert.Id, which replaces the GUID in AlertId_old.
        /// </summary>
        public int AlertId { get; set; }

        /// <summary>
        /// ID jako GUID, do usunięcia
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        public Guid AlertId_old { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the sender's UTC offset along with the time.
        /// </summary>
        public DateTimeOffset Timestamp { get; set; }

        /// <summary>
        /// By Entity Framework naming convention, AlertId serves as this navigation's foreign key.
        /// </summary>
        public virtual Alert Alert { get; set; }
    }
}
