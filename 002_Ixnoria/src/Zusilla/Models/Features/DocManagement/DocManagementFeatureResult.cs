/*
 * Records the outcome of each step applied to one document: download, extraction, saving the PDF,
 * processing, saving analyzed data, third-party insertion, statistics and archiving. The download
 * result is fixed when the object is built. It is either passed in, or made as a success from a
 * file name and bytes. Every other step result starts null and is assigned through its property as
 * the steps run.
 */
using System;
using System.Text.RegularExpressions;
using Ixnoria.Zusilla.Models.Http;
using Ixnoria.Zusilla.Models.Pdf.Extraction;
using Ixnoria.Zusilla.Models.Pdf.Processing;

namespace Ixnoria.Zusilla.Models.Features.DocManagement
{
    public sealed class DocManagementFeatureResult : IDocManagementFeatureResult
    {
	    private readonly IPobierzResult _downloadingFileResult;

	    /// <summary>
	    /// Null means the step has not been recorded, and the extension in this document reads a
	    /// null key step as not completed.
	    /// </summary>
	    private DocManagementFeatureStepResult<IPdfModel> _extractingFileResult;
	    private DocManagementFeatureStepResult<Guid> _savingPdfFileInIxnoriaDbResult;
	    private DocManagementFeatureStepResult<IProcessedPdf> _processingPdfResult;
	    private DocManagementFeatureStepResult<Guid> _savingAnalyzedDataInIxnoriaDbResult;
	    private DocManagementFeatureStepResult<ThirdPartyInsertionResult> _savingSkanZusInThirdPartyDbResult;
	    private DocManagementFeatureStepResult _sendingStatisticsResult;
	    private DocManagementFeatureStepResult _savingArchiveOnHardDriveResult;
	    
	    public DocManagementFeatureResult(IPobierzResult downloadingFileResult)
	    {
		    _downloadingFileResult = downloadingFileResult;
	    }

	    /// <summary>
	    /// Both ids get the same value: "Ixnoria-[ABC-1].pdf" gives "ABC-1" for each, while
	    /// "scan.pdf" gives "scan.pdf" for each. A null name makes Regex.Match throw
	    /// ArgumentNullException.
	    /// </summary>
	    public DocManagementFeatureResult(string name, byte[] contents)
	    {
		    var documentId = GetDocumentId(name);

		    // The download is marked Success whatever the contents hold, including an empty array.
		    _downloadingFileResult = new PobierzResult(EPobierzResult.Success, 
			    poswiadczenieFullId: documentId, 
			    dokumentFullId: documentId,
			    downloadFile: new Http.File(contents, name));
	    }

	    public IPobierzResult DownloadingFileResult => _downloadingFileResult;
	    public DocManagementFeatureStepResult<IPdfModel> ExtractingFileResult { get => _extractingFileResult; set => _extractingFileResult = value; }
	    public DocManagementFeatureStepResult<Guid> SavingPdfFileInIxnoriaDbResult { get => _savingPdfFileInIxnoriaDbResult; set => _savingPdfFileInIxnoriaDbResult = value; }
	    public DocManagementFeatureStepResult<IProcessedPdf> ProcessingPdfResult { get => _processingPdfResult; set => _processingPdfResult = value; }
	    public DocManagementFeatureStepResult<Guid> SavingAnalyzedDataInIxnoriaDbResult { get => _savingAnalyzedDataInIxnoriaDbResult; set => _savingAnalyzedDataInIxnoriaDbResult = value; }
	    public DocManagementFeatureStepResult<ThirdPartyInsertionResult> SavingSkanZusInThirdPartyDbResult { get => _savingSkanZusInThirdPartyDbResult; set => _savingSkanZusInThirdPartyDbResult = value; }
	    public DocManagementFeatureStepResult SendingStatisticsResult { get => _sendingStatisticsResult; set => _sendingStatisticsResult = value; }
	    public DocManagementFeatureStepResult SavingArchiveOnHardDriveResult { get => _savingArchiveOnHardDriveResult; set => _savingArchiveOnHardDriveResult = value; }

		/// <summary>
		/// Takes the text between the brackets in a name like "Ixnoria-[ABC-1].pdf", which gives
		/// "ABC-1". The match is greedy, and the unescaped dot matches any character. A name that
		/// does not match is returned unchanged.
		/// </summary>
		static string GetDocumentId(string name)
		{
			var regex = new Regex(@"Ixnoria-\[(.*)\].pdf$");
			var match = regex.Match(name);
			// The pattern is not anchored at the start, so "copy-Ixnoria-[A].pdf" also yields "A".
			// With two bracket pairs, "Ixnoria-[A]-[B].pdf" yields "A]-[B".
			if (match.Success)
				return match.Groups[1].Value;

			return name;
		}
	}
}
