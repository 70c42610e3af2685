using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

/// <summary>
/// A participant of a case who may act through representatives.
/// </summary>
public interface IUczestnikZPelnomocnikami : IUczestnik, IUczestnikZPelnomocnikamiInfo
{
}

/// <summary>
/// A creditor of a case (Wierzyciel).
/// </summary>
public interface IWierzyciel : IUczestnikZPelnomocnikami, IWierzycielInfo
{
}

/// <summary>
/// A representative of a creditor or a debtor (Pelnomocnik).
/// </summary>
public interface IPelnomocnik : IUczestnik, IPelnomocnikInfo
{
}

/// <summary>
/// A third-party debtor (Trzeciodluznik).
/// </summary>
public interface ITrzeciodluznik : IUczestnik, ITrzeciodluznikInfo
{
}

/// <summary>
/// A real estate of a debtor (Nieruchomosc).
/// </summary>
public interface INieruchomosc : INieruchomoscInfo
{
}

/// <summary>
/// A letter of a case (Pismo).
/// </summary>
public interface IPismo : ICzynnosc, IPismoInfo
{
}

/// <summary>
/// The authority a case is handed over to.
/// </summary>
public interface IOrganDoKtoregoPrzekazujemySprawe : IUczestnik, IOrganDoKtoregoPrzekazujemySpraweInfo
{
}

/// <summary>
/// The authority a case was handed over from.
/// </summary>
public interface IOrganOdKtoregoPrzekazanoSprawe : IOrganDoKtoregoPrzekazujemySprawe, IOrganOdKtoregoPrzekazanoSpraweInfo
{
}
