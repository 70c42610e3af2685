/*
 * Finds participant numbers in osoby_bronione that match any one of four optional search values:
 * document number, email, phone or full name. Each input is trimmed, and an absent one is replaced
 * by a fixed placeholder. All four are then bound as parameters of a single OR query, run on a
 * main-database context, and the matching ids are returned as a list.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    /// <summary>
    /// Obsługuje żądanie ręcznego wyszukania uczestnika po dowolnej z unikalnych wartości właściwości:
    /// <list type="bullet">
    /// <item><description>Nr dokumenu</description></item>
    /// <item><description>Email</description></item>
    /// <item><description>Nr telefonu</description></item>
    /// <item><description>Nazwa/Imię i Nazwisko</description></item>
    /// </list>
    /// </summary>
    [UsedTables([])]
    internal class GetUczestnicyIdsByIdentifiersQueryHandler(
        IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
        : KSQLQueryTaskHandlerBase<GetUczestnicyIdsByIdentifiersQuery, IEnumerable<int>>(dbOperationContextFactory)
    {
        public override async Task<FunctionResult<IEnumerable<int>>> ExecuteTaskAsync(GetUczestnicyIdsByIdentifiersQuery query, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            using (var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase()))
            {
                // The document number and email are compared case-insensitively because lower is
                // applied to both sides. Upper is applied only to the name column, so the name
                // parameter must already be uppercase.
                var sql = "SELECT \"default.NrUczestnika\" FROM \"osoby_bronione\" WHERE lower(\"default.NrDokumentu\") = lower(@nrDokumentu) OR lower(\"email.Email\") = lower(@email) OR \"contact.KontaktNumber\"LIKE @telefon OR upper(\"default.NazwaUczestnika\") = @fullName;";

                var identificatorSecure = SecureIdentifier(query.Identificator);

                var phoneNumberSecure = SecureIdentifier(query.PhoneNumber);
               
                var emailSecure = SecureIdentifier(query.Email);

                // This supplies the uppercase side of the name comparison; for example, " jan
                // kowalski " becomes "JAN KOWALSKI".
                var fullNameSecure = SecureIdentifier(query.FullName).ToUpper();

                var identificatorProvided = !string.IsNullOrWhiteSpace(identificatorSecure);
               
                var phoneNumberProvided = !string.IsNullOrWhiteSpace(phoneNumberSecure);
                
                var emailProvided = !string.IsNullOrWhiteSpace(emailSecure);
               
                var fullNameProvided = !string.IsNullOrWhiteSpace(fullNameSecure);

                // A missing value is bound as a placeholder rather than an empty string, so an
                // empty column is not matched by an empty input.
                string id = identificatorProvided ? identificatorSecure : @"!?null_replacement*";

                // The phone is matched as a substring through LIKE; for example, " 600 " becomes
                // "%600%".
                string ph = phoneNumberProvided ? $@"%{phoneNumberSecure}%" : @"%null_replacement*%";

                string e = emailProvided ? emailSecure : @"!?null_replacement*";

                string fn = fullNameProvided ? $"{fullNameSecure}" : @"!?null_replacement*";

                var result = await context.QueryAsync(sql, new { nrDokumentu = id, telefon = ph, email = e, fullName = fn });

                // Each row is cast to int, and ToList materializes the ids before the using block
                // disposes the context.
                return FunctionResult<IEnumerable<int>>.Success(result.Select(x => (int)x).ToList());
            }
        }

        /// <summary>
        /// Null becomes an empty string and surrounding whitespace is trimmed, so the provided
        /// checks see null and blank input the same way.
        /// </summary>
        private string SecureIdentifier(string identifier)
        {
            return identifier?.Trim() ?? string.Empty;
        }
    }
}
