/*
 * Reports a licensed action to the license server with an HTTP POST. The first four overloads fill
 * in defaults (a fresh GUID identifier when none is given, and reading the access token from
 * memory when that is not stated) and all lead into the last overload. That overload checks the
 * identifiers, then hands a local function to the base class's MakeRequestCore together with the
 * token flag. The local function builds the v2 request object and sends it through the injected
 * manager.
 */
using Ixnoria.Common.Log;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer.LicensedCzynnosci
{
	#region ------------------------------------------------------------------------- class ---

	[Obsolete("Docelowo do usunięcia i przepięcia aplikacji na klasy siedzące w namespace'sie 'Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer'")]
	public class ReportLicensedCzynnoscRequest : RequestWithBorrowedAccessTokenBase, ILoggable, IServerRequest
	{
		#region ------------------------------------------------ construction & disposing ---

		/// <summary>
		/// Performs the HTTP call inside the request delegate; assigned once in the constructor.
		/// </summary>
		private readonly ILicenseAPIManager _manager;

		#endregion ---------------------------------------------- construction & disposing ---

		#region ------------------------------------------------------------- constructors ---

		/// <summary>
		/// Being protected, this constructor can only be reached through a derived class.
		/// </summary>
		protected ReportLicensedCzynnoscRequest(ILicenseAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever) : base(accessTokenMemoryRetriever)
		{
			_manager = manager;
		}

		#endregion ---------------------------------------------------------- constructors ---

		#region ------------------------------------------------------- request processing ---

		public virtual Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID reservationID, EIxnoriaSoftware reportingSoftware)
		{
			// Every call makes a new GUID string, so two calls report under different identifiers.
			string identifier = Guid.NewGuid().ToString();

			return ReportLicensedCzynnosc(czynnoscType, reservationID, reportingSoftware, identifier, true);
		}

		public virtual Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID reservationID, EIxnoriaSoftware reportingSoftware, string identifier)
		{
			return ReportLicensedCzynnosc(czynnoscType, reservationID, reportingSoftware, identifier, true);
		}

		public virtual Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID reservationID, EIxnoriaSoftware reportingSoftware, bool updateAccessTokenFromMemory)
		{
			string identifier = Guid.NewGuid().ToString();

			return ReportLicensedCzynnosc(czynnoscType, reservationID, reportingSoftware, identifier, updateAccessTokenFromMemory);
		}

		public virtual Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID reservationID, EIxnoriaSoftware reportingSoftware, string identifier, bool updateAccessTokenFromMemory)
		{
			// The cast to DoubleID? picks the collection overload rather than this one again; the
			// single identifier is wrapped in a one-element array.
			return ReportLicensedCzynnosc(czynnoscType, (DoubleID?)reservationID, reportingSoftware, new[] { identifier }, updateAccessTokenFromMemory);
		}

		public virtual async Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID? reservationID, EIxnoriaSoftware reportingSoftware, IEnumerable<string> identifiers, bool updateAccessTokenFromMemory)
		{
			// Null input becomes an empty list, so it fails the check below with
			// ArgumentNullException and not a NullReferenceException; copying to a list also fixes
			// the set that the delegate later sends.
			List<string> inputIdentifiers = identifiers?.ToList() ?? new List<string>();
			// An empty list or any blank entry, e.g. { "a", " " }, throws before any request is
			// made.
			if (inputIdentifiers.Count == 0 || inputIdentifiers.Any(x => string.IsNullOrWhiteSpace(x)))
			{
				throw new ArgumentNullException(nameof(identifiers), "Co najmniej jeden identyfikator nie może mieć wartości null ani być białym znakiem lub być pustym ciągiem znaków (\"\")");
			}

			// Only defined here; it captures the checked list and the arguments and runs when
			// MakeRequestCore invokes it.
			async Task<ServerResponse<string>> func()
			{
				Guid czynnoscTypeId = czynnoscType.GetId();
				Guid reportingSoftwareId = reportingSoftware.GetId();

				string requestUri = "api/Client/Czynnosci/Report_v2";
				// Sends both parts of the reservation ID, OldID and NewID; both are null when
				// reservationID is null.
				var requestObject = new ReportLicensedCzynnoscDto_v2
				{
					Identifiers = inputIdentifiers,
					LicensedCzynnoscType = czynnoscTypeId,
					ReservationId = reservationID?.OldID,
					ReservationID = reservationID?.NewID,
					ReportingSoftwareId = reportingSoftwareId
				};

				ServerResponse<string> response;
				response = await _manager.MakeRequest<ReportLicensedCzynnoscDto_v2>(requestUri, null, HttpMethod.Post, requestObject)
										 .ConfigureAwait(false);
				return response;
			}

			// The token flag is passed through unchanged from whichever overload was called.
			ServerResponse<string> output = await MakeRequestCore(func, updateAccessTokenFromMemory).ConfigureAwait(false);
			return output;
		}

		#endregion ---------------------------------------------------- request processing ---
	}

	#endregion ---------------------------------------------------------------------- class ---
}
