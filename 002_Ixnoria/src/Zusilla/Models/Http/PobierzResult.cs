/*
 * Result of a Pobierz call: a result code, two ids and the downloaded file, all fixed at
 * construction. Its archiving state changes afterwards only through two methods.
 */
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models.ResponseData;

namespace Ixnoria.Zusilla.Models.Http
{
	public class PobierzResult : IPobierzResult
    {
		private readonly string _dokumentFullId;
		private readonly IFile _downloadFile;
		private readonly string _poswiadczenieFullId;
		private readonly EPobierzResult _result;

		/// <summary>
		/// Starts false and can only be turned on, as no member sets it back.
		/// </summary>
		private bool _shouldBeArchived = false;
		private EResponseResult _archivingResult;
		
		/// <summary>
		/// Only the result code is required, so a failure can be built without ids or file.
		/// </summary>
		public PobierzResult(
			EPobierzResult result,
			string poswiadczenieFullId = null,
			string dokumentFullId = null,
			IFile downloadFile = null)
		{
			_dokumentFullId = dokumentFullId;
			_downloadFile = downloadFile;
			_poswiadczenieFullId = poswiadczenieFullId;
			_result = result;
		}

		public string DokumentFullId => _dokumentFullId;
		public IFile DownloadFile => _downloadFile;
		public string PoswiadczenieFullId => _poswiadczenieFullId;
		public EPobierzResult Result => _result;
		public bool ShouldBeArchived { get => _shouldBeArchived; private set => _shouldBeArchived = value; }
		public EResponseResult ArchivingResult { get => _archivingResult; private set => _archivingResult = value; }

		public void MarkAsReadyForArchiving()
		{
			ShouldBeArchived = true;
		}

		/// <summary>
		/// Not tied to ShouldBeArchived, so it can be set on an unmarked result.
		/// </summary>
		public void SetArchivingResult(EResponseResult archivingResult)
		{
			ArchivingResult = archivingResult;
		}
	}
}
