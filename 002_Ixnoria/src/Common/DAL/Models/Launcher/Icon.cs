/*
 * Maps cat.Ikona rows: an application name, its icon bytes and the time they were last modified.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Launcher;

[Table("Ikona", Schema = "cat")]
public class Icon
{
    [Key]
    public int Id { get; set; }

    [Column("Nazwa")]
    [Required]
    public string ApplicationName { get; set; }


    /// <summary>
    /// Holds the raw image bytes in the Ikona column, which is required and so non-nullable.
    /// </summary>
    [Column("Ikona")]
    [Required]
    public byte[] Data { get; set; }

    [Column("DataOstMod")]
    [Required]
    public DateTime LastModified { get; set; }
}
