using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KK.Handlers;

/// <summary>
/// Handles the query to identify participants ("uczestnicy") by identifier, email, or phone number.
/// </summary>
[UsedTables]
internal class GetUczestnicyIdsByIdentifiersQueryHandler : KKQueryTaskHandlerBase<GetUczestnicyIdsByIdentifiersQuery, IEnumerable<int>>
{
    public GetUczestnicyIdsByIdentifiersQueryHandler(IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory)
        : base(dbOperationContextFactory)
    {
    }

    public override async Task<FunctionResult<IEnumerable<int>>> ExecuteTaskAsync(GetUczestnicyIdsByIdentifiersQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
    {
        using IDbOperationContext connection = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase());

        // Phone and name are matched with LIKE, so the "%" wrapping below makes them substring
        // matches; a blank input becomes "_NULL_", and the row matches only if that
        // column holds a value like "_NULL_".
        string sql = "SELECT id AS Value FROM v2.zi_ue WHERE (ue_numer = @FirmId) OR (ue_tel LIKE @PhoneNumber) OR (ue_email = @Email) OR UPPER(ue_nazwa) LIKE @FullName";

        var identificator = SecureIdentifier(query.Identificator);
        var phoneNumber = SecureIdentifier(query.PhoneNumber);
        var email = SecureIdentifier(query.Email);
        // Upper-casing here pairs with UPPER(ue_nazwa) in the query, so the name comparison
        // ignores case; null becomes an empty string first, so ToUpper never sees null.
        var fullName = SecureIdentifier(query.FullName).ToUpper();

        var hasIdentificator = !string.IsNullOrWhiteSpace(identificator);
        var hasPhoneNumber = !string.IsNullOrWhiteSpace(phoneNumber);
        var hasEmail = !string.IsNullOrWhiteSpace(email);
        var hasFullName = !string.IsNullOrWhiteSpace(fullName);

        // Example: an Identificator of "  123 " is sent as "123", while null or whitespace is sent
        // as "_NULL_".
        string identificatorValue = hasIdentificator ? identificator : "_NULL_";
        string phoneNumberValue = hasPhoneNumber ? "%" + phoneNumber + "%" : "_NULL_";
        string emailValue = hasEmail ? email : "_NULL_";
        string fullNameValue = hasFullName ? "%" + fullName + "%" : "_NULL_";

        // Each row's Value column is cast to int; a non-integer id would make the cast throw once
        // the sequence is enumerated.
        var ids = (await connection.QueryAsync(sql, new
        {
            FirmId = identificatorValue,
            PhoneNumber = phoneNumberValue,
            Email = emailValue,
            FullName = fullNameValue
        })).Select(x => (int)x.Value);

        // ToList runs the query and casts before the connection is disposed, so callers never
        // enumerate rows after it has closed.
        return FunctionResult<IEnumerable<int>>.Success(ids.ToList());
    }

    /// <summary>
    /// Trims the input, returning an empty string for null.
    /// </summary>
    private string SecureIdentifier(string identifier) => identifier?.Trim() ?? string.Empty;
}
