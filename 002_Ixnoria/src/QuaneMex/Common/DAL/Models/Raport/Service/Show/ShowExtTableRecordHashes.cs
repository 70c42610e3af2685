/*
 * Entity for the ShowExtTableRecordHashes table, holding a 64-bit hash per table and column with
 * navigations to ExtTable and ExtColumn; the migration that creates the table declares no foreign
 * keys for them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.DAL.Models.History;

namespace QuaneMex.Common.DAL.Models.Raport.Service.Show;

[Table(nameof(ShowExtTableRecordHashes))]
public class ShowExtTableRecordHashes
{
    [Key] public int Id { get; set; }

    /// <summary>
    /// ext_table.id
    /// </summary>
    public long ExtTableId { get; set; }

    /// <summary>
    /// ext_column.id
    /// </summary>
    public long ExtColumnId { get; set; }

    /// <summary>
    /// ext_records.hash
    /// </summary>
    public long Hash { get; set; }

    public virtual ExtTable ExtTable { get; set; }
    public virtual ExtColumn ExtColumn { get; set; }
}
