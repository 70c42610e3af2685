/*
 * Entity for the ShowExtRelatedRecordCounts table: a record count tied to a database version,
 * table and column, with navigations to each of those and to the matching ExtRelatedRecordCount
 * row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.DAL.Models.History;

namespace QuaneMex.Common.DAL.Models.Raport.Service.Show;

[Table(nameof(ShowExtRelatedRecordCounts))]
public class ShowExtRelatedRecordCounts
{
    [Key] public int Id { get; set; }

    /// <summary>
    /// ext_db_version.id
    /// </summary>
    public long ExtDbVersionId { get; set; }

    /// <summary>
    /// ext_related_records_count.ext_table_id
    /// </summary>
    public long ExtRelatedRecordCountExtTableId { get; set; }

    /// <summary>
    /// ext_column.id
    /// </summary>
    public long ExtColumnId { get; set; }

    /// <summary>
    /// ext_related_records_count.ext_db_version_id
    /// </summary>
    public long ExtRelatedRecordCountExtDbVersionId { get; set; }

    public long RecordsCount { get; set; }

    public virtual ExtDbVersion ExtDbVersion { get; set; }
    public virtual ExtColumn ExtColumn { get; set; }
    public virtual ExtTable ExtTable { get; set; }
    /// <summary>
    /// The migration backs this navigation with the foreign key over
    /// ExtRelatedRecordCountExtDbVersionId, ExtRelatedRecordCountExtTableId and ExtColumnId.
    /// </summary>
    public virtual ExtRelatedRecordCount ExtRelatedRecordCount { get; set; }
}
