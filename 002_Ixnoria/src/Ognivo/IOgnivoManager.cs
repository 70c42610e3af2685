using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5101.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5102.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5103.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5104.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5105.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5106.Koperta;
using Ixnoria.Ognivo.Abstractions.Builders._MainPismaBuilders.Pismo5109.Koperta;
using Ixnoria.Ognivo.Abstractions.Configuration;
using Ixnoria.Ognivo.Abstractions.Data;
using Ixnoria.Ognivo.Abstractions.ModuleOutput;

namespace Ixnoria.Ognivo;

/// <summary>
/// Creates letters of each type and queries the responses, institutions and connection state.
/// </summary>
public interface IOgnivoManager
{
	/// <summary>
	/// Each Create method returns the builder for that letter type.
	/// </summary>
	Task<IPismo5101Builder<IOgnivoPismoBuilder>> CreatePismo5101Async();

	Task<IPismo5102Builder<IOgnivoPismoBuilder>> CreatePismo5102Async();

	Task<IPismo5103Builder<IOgnivoPismoBuilder>> CreatePismo5103Async();

	Task<IPismo5104Builder<IOgnivoPismoBuilder>> CreatePismo5104Async();

	Task<IPismo5105Builder<IOgnivoPismoBuilder>> CreatePismo5105Async();

	Task<IPismo5106Builder<IOgnivoPismoBuilder>> CreatePismo5106Async();

	Task<IPismo5109Builder<IOgnivoPismoBuilder>> CreatePismo5109Async();

	/// <param name="pismoID">
	///		Corelates to <see cref="IOgnivoKoperta.IdentyfikatorKoperty"></see>
	///		This is how communication <a href="https://ognivo.rs.gov.pl/public/index.php/public">OgnivoApiReference</a> works.
	///		You have to send your pismo then query for the response with the corelating PismoID
	/// </param>
	/// <param name="timeoutSeconds">
	///		If it exceeds timeout a OgnivoResult(OgnivoResultCode.Timeout) will be returned
	/// </param>
	Task<OgnivoResult<OgnivoNotification>> GetNotificationQueryAsync(Guid pismoID, int timeoutSeconds = 10,
		CancellationToken cancellationToken = default);

	/// <param name="institutionType">
	///		Type of the institutions to fetch
	/// </param>
	/// <param name="cancellationToken">
	///		Provided by the caller
	/// </param>
	Task<IEnumerable<IOgnivoInstitution>> GetInstitutionsAsync(EInstitutionType institutionType,
		CancellationToken cancellationToken = default);

	/// <summary>
	/// Overload without an institution type.
	/// </summary>
	Task<IEnumerable<IOgnivoInstitution>> GetInstitutionsAsync(CancellationToken cancellationToken = default);

	/// <summary>
	/// The connection check result comes back as a value.
	/// </summary>
	Task<OgnivoConnectionCheckingResult> CheckConnectionQueryAsync(
		CancellationToken cancellationToken = default);

	/// <summary>
	/// Fetches one response by message id.
	/// </summary>
	Task<Response> GetResponseQueryAsync(long idKomunikatu,
		CancellationToken cancellationToken = default);

	
	/// <summary>
	///		In addition to the provided date range, the method will include messages with null responseDate.
	///		If the messages are not fetched in previous requests, they are probably inactive until dateFrom range
	///		Null <paramref name="dateTimeFrom"/> or <paramref name="dateTimeTo"/> is using current DateTime offset by 2 days
	/// </summary>
	/// <param name="includeUnread">
	///		Read OgnivoAPIreference for more information
	/// </param>
	/// <param name="includeRead">
	///		Read OgnivoAPIreference for more information
	/// </param>
	Task<ResponseHeader[]> GetResponseHeadersQueryAsync(DateTime? dateTimeFrom = null, DateTime? dateTimeTo = null,
		bool includeUnread = true, bool includeRead = true, CancellationToken cancellationToken = default);
}
