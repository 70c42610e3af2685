/*
 * Groups optional side outputs of processing: raw repos with their retrieval mode and directory, a
 * caught-exception box, and diagnostics data. Each is held through a DataBox.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EntryPoint.Data;
using Ixnoria.TheOverlord.EntryPoint.Enum;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers.Data;

public class BonusOutput
{
    #region Properties

    public RawRepoRetrieverData? RawRepoHolder { get; set; }

    public DataBox<ExceptionCatcher>? ExceptionCatcherHolder { get; set; }

    public DataBox<DiagnosticsData>? DiagnosticsDataHolder { get; set; }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Empties the boxes before dropping them, so any other holder of the same DataBox instances
    /// also sees Thingy1 as null.
    /// </summary>
    public void Clear()
    {
        ClearContentsOfHolders();
        RawRepoHolder = null;
        ExceptionCatcherHolder = null;
        DiagnosticsDataHolder = null;
    }

    /// <summary>
    /// Leaves the holders themselves, along with Mode and DirPath, in place. Each null check skips
    /// a holder that was never set.
    /// </summary>
    public void ClearContentsOfHolders()
    {
        if(!(RawRepoHolder?.RawRepoHolder is null))
        {
            RawRepoHolder.RawRepoHolder.Thingy1 = null;
        }
        if(!(ExceptionCatcherHolder is null))
        {
            ExceptionCatcherHolder.Thingy1 = null;
        }
        if(!(DiagnosticsDataHolder is null))
        {
            DiagnosticsDataHolder.Thingy1 = null;
        }
    }

    #endregion Methods

    #region Nested Types

    public class RawRepoRetrieverData
    {
        #region Properties

        public ERetrieveRawRepos Mode { get; set; }

        public string? DirPath { get; set; }

        public DataBox<RawRepo[]>? RawRepoHolder { get; set; }

        #endregion Properties
    }

    #endregion Nested Types
}
