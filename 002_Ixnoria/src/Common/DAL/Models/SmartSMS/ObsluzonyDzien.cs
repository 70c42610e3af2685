/*
 * Holds one row per calendar day in the sms schema: the Date column keeps only the date part, and
 * DataUtworzenia defaults to local time at construction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.SmartSMS;

[Table(nameof(ObsluzonyDzien), Schema = "sms")]
public class ObsluzonyDzien
{
	[Key] [Column(TypeName = "Date")] public DateTime Data { get; set; }
	[Required] public DateTime DataUtworzenia { get; set; } = DateTime.Now;
	[Required] public bool Symulowana { get; set; }
}
