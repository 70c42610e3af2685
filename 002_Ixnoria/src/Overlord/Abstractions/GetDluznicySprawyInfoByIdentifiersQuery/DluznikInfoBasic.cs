/*
 * Root of the serializable debtor-info hierarchy, holding up to three name parts and two integer
 * ids, all virtual so that subclasses may override them.
 */
using System;

namespace Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery
{
    [Serializable]
    public class DluznikInfoBasic : IDluznikInfoBasic
    {
        public virtual string? Nazwa1 { get; set; }
        public virtual string? Nazwa2 { get; set; }
        public virtual string? Nazwa3 { get; set; }
        public virtual int IdDluznika { get; set; }
        public virtual int IdOsobyUczestnika { get; set; }
    }
}
