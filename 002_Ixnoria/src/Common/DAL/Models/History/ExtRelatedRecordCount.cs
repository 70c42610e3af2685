using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.History
{
    /// <summary>
    /// A row of ext_related_records_counts, which ShowExtRelatedRecordCounts points to by version,
    /// table and column; it holds the key the migration names.
    /// </summary>
    [Table("ext_related_records_counts")]
    public class ExtRelatedRecordCount
    {
        public long ExtDbVersionId { get; set; }
        public long ExtTableId { get; set; }
        public long ExtColumnId { get; set; }
    }
}
