/*
 * Entity for a phone number owned by a Dluznik, in the sms schema; a new instance starts with
 * Aktywny set to true.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System;

namespace Ixnoria.Common.DAL.Models.SmartSMS;

[Table(nameof(NumerTelefonu), Schema = "sms")]
public class NumerTelefonu : ICloneable
{
    [Key, JsonIgnore]
    public int Id { get; set; }
    [Required] public int DluznikId { get; set; }
    [Required, StringLength(20)] public string Numer { get; set; }
    [Required] public bool Aktywny { get; set; }

    [JsonIgnore] public virtual Uczestnik Dluznik { get; set; }

    public NumerTelefonu()
    {
		Aktywny = true;
    }

    public object Clone()
    {
		// MemberwiseClone makes a shallow copy: the clone gets the same Id and shares the same
		// Dluznik reference.
		return MemberwiseClone();
    }
}
