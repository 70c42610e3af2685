/*
 * The per-document result of the DocManagement pipeline, with one step result per stage. The
 * stages are downloading, extraction, saving the PDF, processing, saving analyzed data, saving the
 * skan in the third-party database, sending statistics and saving the archive to disk.
 * EDocManagementFeatureStepResultType tells a failed step apart from one never attempted.
 */
using Ixnoria.Utils;
using System;

namespace Ixnoria.Zusilla.Models.Features.DocManagement
{
    public enum EDocManagementFeatureStepResultType
    {
        Completed,
        Failed,
        NotEvenAttempted
    }

    public interface IDocManagementFeatureResult
    {
        Http.IPobierzResult DownloadingFileResult { get; }
        DocManagementFeatureStepResult<Pdf.Extraction.IPdfModel> ExtractingFileResult { get; }
        DocManagementFeatureStepResult<Guid> SavingPdfFileInIxnoriaDbResult { get; }
        DocManagementFeatureStepResult<Pdf.Processing.IProcessedPdf> ProcessingPdfResult { get; }
        DocManagementFeatureStepResult<Guid> SavingAnalyzedDataInIxnoriaDbResult { get; }
        DocManagementFeatureStepResult<ThirdPartyInsertionResult> SavingSkanZusInThirdPartyDbResult { get; }
        DocManagementFeatureStepResult SendingStatisticsResult { get; }
        DocManagementFeatureStepResult SavingArchiveOnHardDriveResult { get; }
    }
}
