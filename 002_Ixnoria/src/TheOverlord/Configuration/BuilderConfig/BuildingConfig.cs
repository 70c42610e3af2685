/*
 * BuildingConfig adds run settings to a duplicate-skipping list of EConfigPiece values: thread
 * count, work date, cost switches, logger data, an injected token and post-processing options.
 * BonusOutput holds holders the caller supplies for raw repos, diagnostics and caught exceptions.
 * Each Inject method empties a holder's Thingy1 and attaches the holder to BonusOutput. The
 * computed flags RunDiagnostics, RetrieveRawRepos and PassExceptionToCatcher read those holders,
 * so each one turns on only after its Inject call. Clear puts the constructor defaults back but
 * clears the existing BonusOutput instead of replacing it, then empties the piece list.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig.PostProcessing;
using Ixnoria.TheOverlord.EntryPoint.Data;
using Ixnoria.TheOverlord.EntryPoint.Enum;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Data;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static Ixnoria.TheOverlord.Configuration.ModuleSettings.Defaults;

namespace Ixnoria.TheOverlord.Configuration.BuilderConfig
{
  public class BuildingConfig : BuildingConfigSimple
  {
    /// <summary>
    /// Copied once from ModuleSettings.Defaults when the type is first used.
    /// </summary>
    private static readonly int MaxParallelThreadsDefaultValue = MAX_PARALLEL_THREADS_DEFAULT;
    private static readonly string RawReposPathDefault = RAW_REPOS_PATH_DEFAULT;

    #region Internal data.
    /// <summary>
    /// Both constructors set the same defaults; DataPracy takes the local time at construction, so
    /// it differs between instances built at different moments.
    /// </summary>
    public BuildingConfig()
    {
      MaxParallelThreads = MaxParallelThreadsDefaultValue;
      DataPracy = DateTime.Now;
      KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej = false;
      UseLocalDB = false;
      PermittedKosztyEgzekucyjne = null;
      BonusOutput = new();
      LoggerConfigData = null;
      InjectedOverlordToken = null;
      DoliczOdnalezienieMajatkuDoKosztowWierzyciela = false;
      MakeDetailedLogInMoneyFlow = false;
      PostProcessingConfiguration = new();
    }

    public BuildingConfig(IEnumerable<EConfigPiece> configPieces) : base(configPieces)
    {
      MaxParallelThreads = MaxParallelThreadsDefaultValue;
      DataPracy = DateTime.Now;
      KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej = false;
      UseLocalDB = false;
      PermittedKosztyEgzekucyjne = null;
      BonusOutput = new();
      LoggerConfigData = null;
      InjectedOverlordToken = null;
      DoliczOdnalezienieMajatkuDoKosztowWierzyciela = false;
      MakeDetailedLogInMoneyFlow = false;
      PostProcessingConfiguration = new();
    }
    #endregion

    #region External data.
    public int MaxParallelThreads { get; set; }
    public DateTime DataPracy { get; set; }
    public bool KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej { get; set; }
    public bool UseLocalDB { get; set; }
    /// <summary>
    /// Null means no list was given; ToString prints "nie podano" in that case.
    /// </summary>
    public EDBValue[] PermittedKosztyEgzekucyjne { get; set; }
    public BonusOutput BonusOutput { get; set; }
    public LoggerConfigData LoggerConfigData { get; set; }
    public IOverlordToken InjectedOverlordToken { get; set; }
    /// <summary>
    /// These computed flags dereference BonusOutput, so assigning null to BonusOutput makes
    /// RunDiagnostics, RetrieveRawRepos and PassExceptionToCatcher throw.
    /// </summary>
    public bool SplitLogs => LoggerConfigData != null;
    public bool RunDiagnostics => BonusOutput.DiagnosticsDataHolder != null;
    /// <summary>
    /// With no raw repo holder injected, RawRepoHolder is null and the mode falls back to
    /// DoNotRetrieve.
    /// </summary>
    public ERetrieveRawRepos RetrieveRawRepos => BonusOutput.RawRepoHolder?.Mode ?? ERetrieveRawRepos.DoNotRetrieve;
    public bool PassExceptionToCatcher => BonusOutput.ExceptionCatcherHolder != null;
    public bool DoliczOdnalezienieMajatkuDoKosztowWierzyciela { get; set; }
    public bool MakeDetailedLogInMoneyFlow { get; set; }
    public PostProcessingConfiguration PostProcessingConfiguration { get; set; }
    #endregion

    #region External data — methods.

    /// <summary>
    /// A null holder is ignored and any earlier holder stays attached; otherwise the holder's
    /// Thingy1 is emptied and it replaces any previous raw repo holder.
    /// </summary>
    public void InjectRawRepoHolder(ERetrieveRawRepos retrieveMode, DataBox<RawRepo[]> rawRepoHolder, string dirPath)
    {
      if (rawRepoHolder == null)
        return;

      // A null, empty or whitespace-only path such as "  " becomes RawReposPathDefault.
      dirPath = string.IsNullOrWhiteSpace(dirPath) ? RawReposPathDefault : dirPath;
      rawRepoHolder.Thingy1 = null;
      var rawRepoRetrieverData = new BonusOutput.RawRepoRetrieverData
      {
        Mode = retrieveMode,
        DirPath = dirPath,
        RawRepoHolder = rawRepoHolder,
      };
      BonusOutput.RawRepoHolder = rawRepoRetrieverData;
    }

    /// <summary>
    /// Same pattern as InjectRawRepoHolder: a null holder is ignored; otherwise Thingy1 is emptied
    /// and the holder is attached, which turns RunDiagnostics on.
    /// </summary>
    public void InjectDiagnosticsDataHolder(DataBox<DiagnosticsData> diagnosticsDataHolder)
    {
      if (diagnosticsDataHolder == null)
        return;

      diagnosticsDataHolder.Thingy1 = null;
      BonusOutput.DiagnosticsDataHolder = diagnosticsDataHolder;
    }

    /// <summary>
    /// Attaching a non-null holder turns PassExceptionToCatcher on; a null holder changes nothing.
    /// </summary>
    public void InjectExceptionCatcherHolder(DataBox<ExceptionCatcher> exceptionCatcherHolder)
    {
      if (exceptionCatcherHolder == null)
        return;

      exceptionCatcherHolder.Thingy1 = null;
      BonusOutput.ExceptionCatcherHolder = exceptionCatcherHolder;
    }

    /// <summary>
    /// Delegates to BonusOutput.ClearContentsOfHolders and, unlike Clear, leaves every other
    /// setting and the piece list untouched.
    /// </summary>
    public void ClearBonusOutput()
    {
      BonusOutput.ClearContentsOfHolders();
    }
    #endregion

    #region Methods.

    /// <summary>
    /// BonusOutput is cleared in place, so references to it held elsewhere still point to the same
    /// object; base.Clear then removes all config pieces.
    /// </summary>
    public void Clear()
    {
      MaxParallelThreads = MaxParallelThreadsDefaultValue;
      DataPracy = DateTime.Now;
      KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej = false;
      UseLocalDB = false;
      PermittedKosztyEgzekucyjne = null;
      BonusOutput.Clear();
      LoggerConfigData = null;
      InjectedOverlordToken = null;
      DoliczOdnalezienieMajatkuDoKosztowWierzyciela = false;
      MakeDetailedLogInMoneyFlow = false;
      base.Clear();
    }

    /// <summary>
    /// A null or empty argument yields true. Example: asking for [Tytuly, Czynnosci] when the list
    /// holds only Tytuly leaves Czynnosci in the Except result, so the method returns false.
    /// </summary>
    public bool ContainsAll(IEnumerable<EConfigPiece> pieces)
    {
      var missing = (pieces ?? new EConfigPiece[0])
        .Except(this)
        .ToArray();
      return missing.Length == 0;
    }

    /// <summary>
    /// The date uses the current culture's short date format; the piece list and the permitted
    /// costs are each printed comma-separated.
    /// </summary>
    public override string ToString()
    {
      var ret = new StringBuilder();
      ret.AppendLine("~~~  Config:");
      ret.AppendLine(string.Join(", ", this));
      ret.AppendLine("DataPracy: " + DataPracy.ToShortDateString());
      ret.AppendLine("PermittedKosztyEgzekucyjne: " + (PermittedKosztyEgzekucyjne != null ? string.Join(", ", PermittedKosztyEgzekucyjne) : "nie podano"));
      ret.AppendLine("RetrieveRawRepos: " + RetrieveRawRepos.ToString());
      return ret.ToString();
    }
    #endregion
  }
}
