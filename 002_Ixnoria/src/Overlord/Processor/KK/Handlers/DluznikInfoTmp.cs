/*
 * Mutable holder for one record: three identifier strings, two name parts, two integer ids and a
 * list of integer ids, all virtual settable properties with no logic.
 */
namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    using System.Collections.Generic;

    public class DluznikInfoTmp
    {
        public virtual string Pesel { get; set; }

        public virtual string Nip { get; set; }

        public virtual string Regon { get; set; }

        public virtual string Nazwa1 { get; set; }

        public virtual string Nazwa2 { get; set; }

        public virtual int IdOsoby { get; set; }

        public virtual int IdDluznika { get; set; }

        /// <summary>
        /// No initializer, so this is null until assigned.
        /// </summary>
        public virtual IEnumerable<int> IdSpraw { get; set; }
    }
}
