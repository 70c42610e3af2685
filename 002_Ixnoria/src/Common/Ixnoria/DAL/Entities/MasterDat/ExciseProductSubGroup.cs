using System;

namespace Ixnoria.Common.Ixnoria.DAL.Entities.MasterDat
{
    /// <summary>
    /// This maps to MasterDatExciseProductSubgroups with IdDtb as its key, as configured in
    /// NpgsqlIxnoriaContext.
    /// </summary>
    public class ExciseProductSubGroup
    {
        public int IdDtb { get; set; }
        public string ExciseSubgroupCode { get; set; }
        public DateTime RecordDate { get; set; }
        public string Description { get; set; }
        public bool IsDeleted { get; set; }
    }
}
