using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

/// <summary>
/// A debtor of a case (Dluznik).
/// </summary>
public interface IDluznik : IUczestnikZPelnomocnikami, IDluznikInfo
{
}

/// <summary>
/// A movable good of a debtor (Ruchomosc).
/// </summary>
public interface IRuchomosc
{
}
