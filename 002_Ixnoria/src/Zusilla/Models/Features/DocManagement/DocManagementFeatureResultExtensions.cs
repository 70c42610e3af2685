/*
 * Reports whether a document's key steps succeeded: download Success and four step results
 * completed. A null result or any null step gives false, and extraction, statistics and archiving
 * are not checked.
 */
using Ixnoria.Zusilla.Models.Http;

namespace Ixnoria.Zusilla.Models.Features.DocManagement
{
	public static class DocManagementFeatureResultExtensions
	{
		public static bool KeyStepsOfProcessingSuccessful(this IDocManagementFeatureResult result)
		{
			return (result?.DownloadingFileResult?.Result == EPobierzResult.Success)
				&& (result?.SavingPdfFileInIxnoriaDbResult?.IsCompleted() == true)
				&& (result?.ProcessingPdfResult?.IsCompleted() == true)
				&& (result?.SavingAnalyzedDataInIxnoriaDbResult?.IsCompleted() == true)
				&& (result?.SavingSkanZusInThirdPartyDbResult?.IsCompleted() == true);
		}
	}
}
