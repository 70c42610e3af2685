/*
 * Maps a row of sms.Rata for one Uczestnik, holding schedule fields and the related monitoring
 * periods, excluded periods and message history. It works out the next payment date from either a
 * monthly day or a fixed day interval.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Ixnoria.Common.DAL.Models.SmartSMS
{
    [Table("Rata", Schema = "sms")]
    public class Rata : ICloneable
    {
        [Key]
        [JsonIgnore]
        public int Id { get; set; }
        [Required]
        public int DluznikId { get; set; }
        [Column(TypeName = "decimal(19, 4)")]
        [Required]
        public decimal Wartosc { get; set; }
        [Required]
        public int DzienMiesiaca { get; set; }
        [Required]
        public int CoIleDni { get; set; }
        [Required]
        public DateTime DataUtworzenia { get; set; }
        [Required]
        public DateTime DataPierwszejWplaty { get; set; }
        [Required]
        public DateTime DataNastepnejWplaty { get; set; }
        public DateTime? DataZakonczenia { get; set; }
        public string Uwagi { get; set; }

        [JsonIgnore]
        public virtual Uczestnik Dluznik { get; set; }
        [JsonIgnore]
        public virtual ICollection<OkresMonitorowania> OkresyMonitorowania { get; set; }
        [JsonIgnore]
        public virtual ICollection<OkresPozaMonitorowaniem> OkresyPoza { get; set; }
        [JsonIgnore]
        public virtual ICollection<HistoriaWiadomosci> HistoriaWiadomosci { get; set; }

        /// <summary>
        /// A non-zero DzienMiesiaca selects the monthly rule. Otherwise the date moves forward by
        /// CoIleDni days, so with both values at zero the result equals DataNastepnejWplaty.
        /// </summary>
        public DateTime CalculateNextPaymentDate()
        {
            if (DzienMiesiaca != 0)
            {
                var nextPaymentDate = DataNastepnejWplaty.AddMonths(1);
                var daysInNewDate = DateTime.DaysInMonth(nextPaymentDate.Year, nextPaymentDate.Month);
                // AddMonths clamps to the last day of a short month, so the day is reset to
                // DzienMiesiaca, or to the month's length when that is shorter. With DzienMiesiaca
                // 31, 31 Jan 2023 gives 28 Feb, then 31 Mar. Rebuilding the date drops the time of
                // day.
                if (nextPaymentDate.Day != DzienMiesiaca)
                {
                    if (DzienMiesiaca > daysInNewDate)
                    {
                        nextPaymentDate = new DateTime(nextPaymentDate.Year, nextPaymentDate.Month, daysInNewDate);
                    }
                    else
                    {
                        nextPaymentDate = new DateTime(nextPaymentDate.Year, nextPaymentDate.Month, DzienMiesiaca);
                    }
                }

                return nextPaymentDate;
            }

            return DataNastepnejWplaty.AddDays(CoIleDni);
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares Dluznik and the navigation
        /// collections with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
