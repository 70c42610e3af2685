/*
 * Maps a row of sms.OkresPozaMonitorowaniem: an amount linked by RataId to one Rata over a start
 * and an end date, with a check of whether a date lies between them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Ixnoria.Common.DAL.Models.SmartSMS
{
    [Table("OkresPozaMonitorowaniem", Schema = "sms")]
    public class OkresPozaMonitorowaniem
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
        public DateTime DataPoczatkowa { get; set; }
        [Required]
        public DateTime DataKoncowa { get; set; }
        [JsonIgnore]
        public virtual Rata Rata { get; set; }

        public bool IsBetweenDates(DateTime date)
        {
            // Exclusive at both ends, so a date exactly equal to DataPoczatkowa or DataKoncowa
            // returns false.
            return date > DataPoczatkowa && date < DataKoncowa;
        }
    }
}
