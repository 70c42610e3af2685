/*
 * Three info strings for a code, plus its read-only ETypTrzeciodluznika collection and an
 * ERencistaEmeryt value. GetAllKody returns the same kind of type list for each code.
 */
using Ixnoria.Domain.SprawyKomornicze;
using Ixnoria.Domain.Zus;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface IKodUbezpieczeniaInfo
    {
        string Info1 { get; }
        string Info2 { get; }
        string Info3 { get; }
        IReadOnlyCollection<ETypTrzeciodluznika> TypyTrzeciodluznika { get; }
        ERencistaEmeryt RencistaEmeryt { get; }
    }
}
