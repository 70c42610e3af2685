/*
 * Looks up a bank by an account number. ExecuteTaskAsync opens a main-database context and calls
 * DownloadAsync, which first parses the account number into a NumerRozliczeniowy. It then queries
 * Bank rows whose IdentyfikatorBanku equals the cleaned value and loads the Uczestnik of each
 * candidate in turn. DownloadAsync reports one of three outcomes through the nested result class,
 * which holds the outcome kind, any parse error, the entities found and the converted IBank.
 * ExecuteTaskAsync maps that result onto a FunctionResult.
 */
using Ixnoria.Overlord.Abstractions.BankData;
using EnumsNET;
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using Ixnoria.Overlord.Processor.KSQL.Converters;
using Ixnoria.Overlord.Processor.KSQL.Handlers.Base;
using Ixnoria.Overlord.Tasks;
using System;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Utils;
using Ixnoria.Common.Shared.DataContainers;
using static Ixnoria.Common.Shared.DataContainers.NumerRozliczeniowy;
using Uczestnik = Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities.Uczestnik;

namespace Ixnoria.Overlord.Processor.KSQL.Handlers
{
    [UsedTables()]
    internal class GetBankByNumerRachunkuQueryHandler : KSQLQueryTaskHandlerBase<GetBankByNumerRachunkuQuery, IBank>
    {
        public GetBankByNumerRachunkuQueryHandler(IDbOperationContextFactory<IKSQLConnectionStringProvider> dbOperationContextFactory)
            : base(dbOperationContextFactory)
        {

        }

        public override async Task<FunctionResult<IBank?>> ExecuteTaskAsync(GetBankByNumerRachunkuQuery command, string mainDbVersion, CancellationToken cancellationToken = default)
        {
            // The using declaration keeps the context open until ExecuteTaskAsync returns, so the
            // context is still live for every query DownloadAsync makes.
            using var context = await _dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase())
                .ConfigureAwait(continueOnCapturedContext: false);

            var result = await DownloadAsync(command.NumerRachunku, context)
                .ConfigureAwait(continueOnCapturedContext: false);

            // Only a Success result carries a converted model. Fail_ParsingFailure reports the
            // parse error, and any other outcome, which here means Fail_BankNotFound, falls
            // through to the fixed "not result" message.
            if (result.ResultType == GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult.Success)
                return FunctionResult<IBank?>.Success(result.ConvertedModel);
            if (GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult.Fail_ParsingFailure == result.ResultType)
                return FunctionResult<IBank?>.Failure(result.ParsingError.HasValue ? result.ParsingError.Value.Description() : "");
            return FunctionResult<IBank?>.Failure("not result");
        }

        internal async Task<GetBankByNumerRachunkuQueryHandlerResult> DownloadAsync(string nrRachunku,
            IDbOperationContext context)
        {
            var nrRoz = NumerRozliczeniowy.TryParseNumerRozliczeniowy(nrRachunku, out var validationError);
            // Either signal counts as failure, so a null result with no error still yields
            // Fail_ParsingFailure, with ParsingError left null.
            if (validationError.HasValue || nrRoz is null)
                return new GetBankByNumerRachunkuQueryHandlerResult(validationError);

            var nrRozl = nrRoz.CleanNumerRozliczeniowy;
            // The query matches the cleaned form of the number, not the raw account string.
            var dbBanki = await context.GetAsync<Bank>(b => b.IdentyfikatorBanku == nrRozl)
                .ConfigureAwait(continueOnCapturedContext: false);
            // Candidates are tried in the order the query returns them, and the first one that
            // passes both checks wins. For example, if the first row has IdUczestnika 0 and the
            // second has 7 with an existing Uczestnik, the second row is returned. Each candidate
            // that has a positive id costs one extra lookup.
            foreach (var dbBank in dbBanki)
            {
                if (dbBank.IdUczestnika > 0)
                {
                    var dbBankOwner = await context.GetAsync<Uczestnik>(dbBank.IdUczestnika).ConfigureAwait(continueOnCapturedContext: false);
                    if (dbBankOwner is not null)
                    {
                        var convertedModel = BankConverter.Convert(dbBank, dbBankOwner); // zwaraca bankDto
                        return new GetBankByNumerRachunkuQueryHandlerResult(dbBank, dbBankOwner, convertedModel);
                    }
                }
            }

            // Reached when no rows matched, or when no row had a positive IdUczestnika with an
            // existing Uczestnik.
            return new GetBankByNumerRachunkuQueryHandlerResult();
        }

        /// <summary>
        /// Immutable outcome of DownloadAsync. Each constructor fixes the ResultType and fills only
        /// the fields that fit that outcome.
        /// </summary>
        internal class GetBankByNumerRachunkuQueryHandlerResult
        {
            internal enum EGetBankByNumerRachunkuQueryHandlerResult
            {
                Success,
                Fail_ParsingFailure,
                Fail_BankNotFound
            }

            private readonly EGetBankByNumerRachunkuQueryHandlerResult _ResultType;
            public EGetBankByNumerRachunkuQueryHandlerResult ResultType => _ResultType;
            private readonly ENumerRozliczeniowyValidationError? _ParsingError;
            public ENumerRozliczeniowyValidationError? ParsingError => _ParsingError;
            private readonly Bank? _dbEntityBank;
            public Bank? DbEntityBank => _dbEntityBank;
            private readonly Uczestnik? _dbEntityBankUczestnik;
            public Uczestnik? DbEntityBankUczestnik => _dbEntityBankUczestnik;
            private readonly IBank? _ConvertedModel;
            public IBank? ConvertedModel => _ConvertedModel;
            public bool IsSuccess => ResultType == EGetBankByNumerRachunkuQueryHandlerResult.Success;
            /// <summary>
            /// Returns null on success. Otherwise it returns the RichEnum text of ResultType,
            /// followed by a space and the RichEnum text of the parse error when one is present.
            /// </summary>
            public string ErrorMessage
            {
                get
                {
                    if (IsSuccess)
                        return null;
                    return new RichEnum(ResultType).ToString()
                        + (ParsingError.HasValue ? " " + new RichEnum(ParsingError.Value).ToString() : string.Empty);
                }
            }

            /// <summary>
            /// Success constructor. All three values are stored together so callers can reach both
            /// the raw entities and the converted model.
            /// </summary>
            public GetBankByNumerRachunkuQueryHandlerResult(Bank dbEntityBank, Uczestnik dbEntityBankUczestnik, IBank convertedModel)
            {
                _ResultType = EGetBankByNumerRachunkuQueryHandlerResult.Success;
                _ParsingError = null;
                _dbEntityBank = dbEntityBank;
                _dbEntityBankUczestnik = dbEntityBankUczestnik;
                _ConvertedModel = convertedModel;
            }
            /// <summary>
            /// Parse-failure constructor. It accepts a null error because DownloadAsync can fail
            /// parsing without one.
            /// </summary>
            public GetBankByNumerRachunkuQueryHandlerResult(ENumerRozliczeniowyValidationError? parsingError)
            {
                _ResultType = EGetBankByNumerRachunkuQueryHandlerResult.Fail_ParsingFailure;
                _ParsingError = parsingError;
                _dbEntityBank = null;
                _dbEntityBankUczestnik = null;
                _ConvertedModel = null;
            }

            /// <summary>
            /// Not-found constructor, used when parsing succeeded but no bank with an existing
            /// Uczestnik was found.
            /// </summary>
            public GetBankByNumerRachunkuQueryHandlerResult()
            {
                _ResultType = EGetBankByNumerRachunkuQueryHandlerResult.Fail_BankNotFound;
                _ParsingError = null;
                _dbEntityBank = null;
                _dbEntityBankUczestnik = null;
                _ConvertedModel = null;
            }

            /// <summary>
            /// Gives "success" or the same text as ErrorMessage.
            /// </summary>
            public override string ToString()
            {
                if (!IsSuccess)
                    return ErrorMessage;
                return "success";
            }
        }
    }
}
