/*
 * Entity for the ShowExtTableVersionRecordsCount table: a record count for one table in one
 * database version, reached through the ExtDbVersion and ExtTable navigations.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Ixnoria.Common.DAL.Models.History;
using Microsoft.EntityFrameworkCore;

namespace QuaneMex.Common.DAL.Models.Raport.Service.Show;

/// <summary>
/// EF's [PrimaryKey] attribute makes the pair the key, so there is one row per version and table;
/// no Id property is declared.
/// </summary>
[PrimaryKey(nameof(ExtDbVersionId), nameof(ExtTableId))]
[Table(nameof(ShowExtTableVersionRecordsCount))]
public class ShowExtTableVersionRecordsCount
{
    /// <summary>
    /// ext_tables_version_records_count.ext_db_version_id
    /// </summary>
    public long ExtDbVersionId { get; set; }

    /// <summary>
    /// ext_tables_version_records_count.ext_table_id
    /// </summary>
    public long ExtTableId { get; set; }

    /// <summary>
    /// ext_tables_version_records_count.records_count
    /// </summary>
    public long RecordsCount { get; set; }

    public virtual ExtDbVersion ExtDbVersion { get; set; }
    public virtual ExtTable ExtTable { get; set; }
}
