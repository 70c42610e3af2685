/*
 * Builds a summary of the office database for the launcher. It opens a DatabaseVault over the
 * given connection data, reads the KomornikBasicData record and the connection parameters, and
 * counts TinySprawa rows of the supported types for the previous and current calendar years. Any
 * exception is logged and swallowed, so the outcome depends on which values were filled before the
 * failure. The returned status names the first missing piece, and only Success comes with Some
 * data.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Models;
using Ixnoria.TheOverlord.DAL.Vault;
using Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges;
using Optional;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace Ixnoria.Launcher.DAL;

public class KancelariaDataGetter(IKancelariaSprawyCountProcessor kancelariaSprawyCountProcessor) : IKancelariaDataGetter, Ixnoria.Common.Log.ILoggable
{
  /// <summary>
  /// Only these four ETypSprawy values are counted, and rows of any other type are dropped before
  /// the yearly totals are taken.
  /// </summary>
  private static readonly ETypSprawy[] _supportedTypes = new ETypSprawy[4]
  {
    ETypSprawy.Km,
    ETypSprawy.GKm,
    ETypSprawy.Kmp,
    ETypSprawy.Kms
  };
  private readonly IKancelariaSprawyCountProcessor _kancelariaSprawyCountProcessor = kancelariaSprawyCountProcessor;

  public (Option<KancelariaRichData>, EKancelariaDataStatus) GetKancelariaData(
    IConnectionStringData connectionStringData)
  {
    // These locals start as null so that a failure at any step inside the try leaves the later
    // values unset; the checks after the catch turn that into a status.
    Ixnoria.Common.Shared.DataContainers.KomornikBasicData komornikBasicData = null;
    Ixnoria.Common.Shared.DataContainers.DBInitialization.DBConnectionParams dbConnectionParams = null;
    BailiffSprawyCount bailiffSprawyCount = null;
    List<Ixnoria.WebServers.Models.LicenseServer.OrganizationModels.SprawyKomornicze.SprawyCountSingleDay> sprawyData = null;
    try
    {
      IDatabaseVault databaseVault = DatabaseVault.Enter(connectionStringData);
      // The as-cast yields null if the vault returns another implementation, and that is then
      // reported as ErrorKomornikData.
      komornikBasicData = databaseVault.GetKomornikBasicData() as Ixnoria.Common.Shared.DataContainers.KomornikBasicData;
      dbConnectionParams = databaseVault.GetDbParams();
      DateTime now = DateTime.Now;
      int currentYear = now.Year;
      // Both years come from one clock reading, so the pair is always consecutive: a run in year N
      // counts N-1 and N.
      int previousYear = now.AddYears(-1).Year;
      Func<Ixnoria.Common.Shared.DataContainers.TinySprawa, bool> isSupportedType = x => ((IEnumerable<ETypSprawy>) KancelariaDataGetter._supportedTypes).Contains<ETypSprawy>(x.Typ);
      // Each query passes the same year as both bounds, so it covers a single calendar year.
      Ixnoria.Common.Shared.DataContainers.TinySprawa[] previousYearSprawy = databaseVault.GetTinySprawy(previousYear, previousYear).Where<Ixnoria.Common.Shared.DataContainers.TinySprawa>(isSupportedType).ToArray<Ixnoria.Common.Shared.DataContainers.TinySprawa>();
      Ixnoria.Common.Shared.DataContainers.TinySprawa[] currentYearSprawy = databaseVault.GetTinySprawy(currentYear, currentYear).Where<Ixnoria.Common.Shared.DataContainers.TinySprawa>(isSupportedType).ToArray<Ixnoria.Common.Shared.DataContainers.TinySprawa>();
      // Only the array length is kept, so a year with no matching rows gives a count of zero.
      SprawyCount previousYearCount = new SprawyCount(previousYearSprawy.Length, ESprawyRange.SingleYear, new int?(previousYear));
      SprawyCount currentYearCount = new SprawyCount(currentYearSprawy.Length, ESprawyRange.SingleYear, new int?(currentYear));
      bailiffSprawyCount = new BailiffSprawyCount(previousYearCount, currentYearCount);
      sprawyData = this.GetSprawyData(databaseVault);
    }
    catch (Exception ex)
    {
      // The exception is logged and not rethrown, so callers learn of it only through the status
      // below.
      this.LogError("", ex);
    }
    // Basic data is checked before the connection params, so when both are missing the status is
    // ErrorKomornikData. A Success result can still carry null counts or a null per-day list if a
    // later step failed.
    if (komornikBasicData == null)
      return (Option.None<KancelariaRichData>(), EKancelariaDataStatus.ErrorKomornikData);
    return dbConnectionParams == null ? (Option.None<KancelariaRichData>(), EKancelariaDataStatus.ErrorDBParams) : (Option.Some<KancelariaRichData>(new KancelariaRichData(komornikBasicData, dbConnectionParams, bailiffSprawyCount, sprawyData)), EKancelariaDataStatus.Success);
  }

  /// <summary>
  /// Returns null on both paths, so the per-day list passed into KancelariaRichData is null.
  /// </summary>
  private List<Ixnoria.WebServers.Models.LicenseServer.OrganizationModels.SprawyKomornicze.SprawyCountSingleDay> GetSprawyData(
    IDatabaseVault dbVault)
  {
    try
    {
      return null;
    }
    catch (Exception ex)
    {
      ActiveLogger.Instance.LogError(" ", ex);
      return null;
    }
  }
}
