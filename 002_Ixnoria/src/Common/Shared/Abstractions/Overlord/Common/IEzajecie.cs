/*
 * A record with both an int key through IIdentifiable<int> and an ID through IID. It holds codes,
 * letter GUIDs, bank data, three optional dates and a letter type. It links to account records
 * through IdRachunku and IdKonta.
 */
using System;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IEzajecie : IIdentifiable<int>, IID
{
    public string KodOgnivo { get; }
    public string GuidPisma { get; }
    public string NumerReferencyjny { get; }
    public string IdentyfikatorBanku { get; }
    public bool IsIdentyfikatorBankuCorrect { get; }
    public string NazwaBanku { get; }
    public DateTime? DataUtworzenia { get; }
    public DateTime? DataWyslania { get; }
    public DateTime? DataNotyfikacji { get; }
    public string GuidPismaPowiazanego { get; }

    public ETypPismaOgnivo TypPisma { get; }
    /// <summary>
    /// A method, not a property, so the check may be computed each call rather than stored.
    /// </summary>
    public bool IsNumerReferencyjnyDiscrepant();
    public int IdRachunku { get; }
    public int IdKonta { get; }
}
