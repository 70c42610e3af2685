/*
 * A Dluznik record with an IdOsobyUczestnika and IdDluznika, three name parts, the PESEL, NIP and
 * REGON identifiers, and a read-only collection of the Sprawy it belongs to.
 */
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.DluznicyInfo
{
    public interface IDluznikSimpleInfo
    {
        int IdOsobyUczestnika { get; }
        int IdDluznika { get; }

        string Nazwa1 { get; }
        string Nazwa2 { get; }
        string Nazwa3 { get; }

        string PESEL { get; }
        string NIP { get; }
        string REGON { get; }

        IReadOnlyCollection<ISprawaSimpleInfo> Sprawy { get; }
    }
}
