/*
 * Maps a row of sms.OkresMonitorowania linked by RataId to one Rata, holding an amount, an enum
 * status and an agreed date, and tests whether a date falls in a window around that date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Newtonsoft.Json;

namespace Ixnoria.Common.DAL.Models.SmartSMS
{
    [Table("OkresMonitorowania", Schema = "sms")]
    public class OkresMonitorowania
    {
        [Key]
        [JsonIgnore]
        public int Id { get; set; }
        [Required]
        public int RataId { get; set; }
        [Required]
        [Column(TypeName = "decimal(19, 4)")]
        public decimal Kwota { get; set; }
        [Required]
        public EReportStatus Status { get; set; }
        [Required]
        public DateTime DataUmowionejSplaty { get; set; }
        public DateTime? DataPierwszejWplaty { get; set; }
        public DateTime? DataZakonczeniaMonitorowania { get; set; }
        [JsonIgnore]
        public virtual Rata Rata { get; set; }

        public bool IsDuringMonitoringCycle(DateTime date, int numberOfDaysBefore, int numberOfDaysAfter)
        {
            // Both bounds are exclusive. With an agreed date of the 10th at midnight, 2 days
            // before and 3 after, only moments after the 8th and before the 13th count.
            return date > DataUmowionejSplaty.AddDays(-numberOfDaysBefore) && date < DataUmowionejSplaty.AddDays(numberOfDaysAfter);
        }
    }
}
