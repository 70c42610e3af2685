/*
 * Entity for the ShowExtAllRecordsCreateUpdate table: an identity key plus the ids of a table, a
 * column and a record update, with navigations to the ExtColumn and RecordUpdate they point at.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.DAL.Models.History;

namespace QuaneMex.Common.DAL.Models.Raport.Service.Show;

[Table(nameof(ShowExtAllRecordsCreateUpdate))]
public class ShowExtAllRecordsCreateUpdate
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

    public long RecordUpdateId { get; set; }

    public virtual ExtColumn ExtColumn { get; set; }
    public virtual RecordUpdate RecordUpdate { get; set; }
}
