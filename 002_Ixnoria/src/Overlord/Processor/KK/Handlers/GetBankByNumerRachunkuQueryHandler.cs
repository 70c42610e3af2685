/*
 * Looks up a bank from an account number. The handler opens a main-database context, parses the
 * settlement number out of the account number, queries the matching Banki rows and maps the first
 * one to a BankDto. GetBankByNumerRachunkuAsync reports the outcome as a nested result object
 * holding an outcome enum plus whatever values it had obtained before stopping. ExecuteTaskAsync
 * turns that outcome into a FunctionResult success or failure message. The lookup method takes the
 * context as a parameter, so a caller can run it inside a context it already owns.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Utils;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Overlord.Processor.KK.Handlers.Base;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;
using Ixnoria.Overlord.DAL.KK.Models.DomainEntities;
using System;
using System.Linq;
using Ixnoria.Overlord.Core.Attributes;

namespace Ixnoria.Overlord.Processor.KK.Handlers
{
    [UsedTables()]
    internal class GetBankByNumerRachunkuQueryHandler 
        : KKQueryTaskHandlerBase<GetBankByNumerRachunkuQuery, IBank>
    {
        public GetBankByNumerRachunkuQueryHandler(
            IDbOperationContextFactory<IKKConnectionStringProvider> dbOperationContextFactory)
            : base(dbOperationContextFactory)
        {
        }

        public async override System.Threading.Tasks.Task<FunctionResult<IBank>> ExecuteTaskAsync(GetBankByNumerRachunkuQuery command, string mainDbVersion, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The context is disposed when the using block ends, so the lookup and the mapping of
            // its outcome both have to finish inside this block.
            using (var ctx = await this._dbOperationContextFactory.CreateContextAsync(cfg => cfg.GetConnectionStringToMainDatabase()))
            {
                var result = await this.GetBankByNumerRachunkuAsync(command.NumerRachunku, ctx);

                switch (result.Result)
                {
                    case GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult.Success:
                        return FunctionResult<IBank>.Success(result.ConvertedBank);
                    case GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult.WrongNrRozliczeniowy:
                        // If parsing produced a validation error, that error's Description()
                        // becomes the failure message. If parsing returned null without an error,
                        // the fixed text is used instead.
                        return result.NumerRozliczeniowyValidationError.HasValue ? FunctionResult<IBank>.Failure(result.NumerRozliczeniowyValidationError.Value.Description()) : FunctionResult<IBank>.Failure("Wrong numer rozliczeniowy");
                    case GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult.BankNotFound:
                        return FunctionResult<IBank>.Failure("Bank not found");
                    default:
                        // Any outcome value not matched by the cases above throws
                        // NotSupportedException naming the enum and the value, rather than
                        // returning a result.
                        throw new NotSupportedException(string.Format("Given {0} with value `{1}` is not supported", nameof(GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult), result.Result));
                }
            }
        }

        internal async System.Threading.Tasks.Task<GetBankByNumerRachunkuQueryHandlerResult> GetBankByNumerRachunkuAsync(string numerRachunku, IDbOperationContext context)
        {
            // Both the out error and a null return are checked, because either one on its own
            // marks the input as unusable.
            var numerRozliczeniowy = NumerRozliczeniowy.TryParseNumerRozliczeniowy(numerRachunku, out var numerRozliczeniowyValidationError);
            if (numerRozliczeniowyValidationError.HasValue || numerRozliczeniowy is null)
            {
                return new GetBankByNumerRachunkuQueryHandlerResult(GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult.WrongNrRozliczeniowy, numerRozliczeniowy: null, numerRozliczeniowyValidationError: numerRozliczeniowyValidationError, bank: null, convertedBank: null);
            }
            // The cleaned number is used for the database filter and is also copied into the DTO,
            // so the returned bank carries the cleaned form rather than the raw input.
            var nrRozl = numerRozliczeniowy.CleanNumerRozliczeniowy;

            var banki = await context.GetAsync<Banki>(x => x.NrRozliczeniowy == nrRozl);
            // If several rows share the same settlement number, the first one returned by GetAsync
            // is taken.
            var bank = banki.FirstOrDefault();

            if (bank is null)
            {
                return new GetBankByNumerRachunkuQueryHandlerResult(GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult.BankNotFound, numerRozliczeniowy: numerRozliczeniowy, numerRozliczeniowyValidationError: null, bank: null, convertedBank: null);
            }

            // Mapping: NazwaBanku2 receives the short name, NumerBudynku is filled from
            // NrMieszkania, and NumerLokalu is left null.
            var convertedBank = new BankDto
            {
                Idbanku = bank.Id,
                NazwaBanku1 = bank.NazwaBanku,
                NazwaBanku2 = bank.SkrotNazwyBanku,
                NumerRozliczeniowy = nrRozl,
                Ulica = bank.Adres,
                Kod_pocztowy = bank.KodPocztowy,
                Miejscowosc = bank.Miejscowosc,
                NumerBudynku = bank.NrMieszkania,
                NumerLokalu = null
            };

            return new GetBankByNumerRachunkuQueryHandlerResult(GetBankByNumerRachunkuQueryHandlerResult.EGetBankByNumerRachunkuQueryHandlerResult.Success, numerRozliczeniowy: numerRozliczeniowy, numerRozliczeniowyValidationError: null, bank: bank, convertedBank: convertedBank);
        }

        /// <summary>
        /// Fields set per outcome: WrongNrRozliczeniowy sets only the validation error, which may
        /// itself be null. BankNotFound sets only the parsed number. Success sets the number, the
        /// entity and the DTO, and leaves the error null.
        /// </summary>
        internal class GetBankByNumerRachunkuQueryHandlerResult
        {
            internal enum EGetBankByNumerRachunkuQueryHandlerResult
            {
                Success,
                WrongNrRozliczeniowy,
                BankNotFound
            }

            public GetBankByNumerRachunkuQueryHandlerResult(EGetBankByNumerRachunkuQueryHandlerResult result, NumerRozliczeniowy numerRozliczeniowy, NumerRozliczeniowy.ENumerRozliczeniowyValidationError? numerRozliczeniowyValidationError, Banki bank, BankDto convertedBank)
            {
                Result = result;
                NumerRozliczeniowy = numerRozliczeniowy;
                NumerRozliczeniowyValidationError = numerRozliczeniowyValidationError;
                Bank = bank;
                ConvertedBank = convertedBank;
            }

            public EGetBankByNumerRachunkuQueryHandlerResult Result { get; }

            public NumerRozliczeniowy NumerRozliczeniowy { get; }

            public NumerRozliczeniowy.ENumerRozliczeniowyValidationError? NumerRozliczeniowyValidationError { get; }

            public Banki Bank { get; }

            public BankDto ConvertedBank { get; }

            public bool IsSuccess => Result == EGetBankByNumerRachunkuQueryHandlerResult.Success;

            public string ErrorMessage
            {
                get
                {
                    if (IsSuccess)
                    {
                        return null;
                    }
                    // On failure the message starts with the RichEnum text of the outcome. The
                    // validation error, when present, follows in parentheses, giving text like
                    // outcome followed by " (error)".
                    var resultAsStr = new RichEnum(Result).ToString();

                    var numerRozliczeniowyValidationErrorAsStr = NumerRozliczeniowyValidationError.HasValue ? $" ({new RichEnum(NumerRozliczeniowyValidationError.Value)})" : string.Empty;
                    return resultAsStr + numerRozliczeniowyValidationErrorAsStr;
                }
            }

            /// <summary>
            /// Gives "Success" for a successful outcome and otherwise the same text as
            /// ErrorMessage.
            /// </summary>
            public override string ToString()
            {
                if (!IsSuccess)
                {
                    return ErrorMessage;
                }

                return $"Success";
            }
        }
    }
}
