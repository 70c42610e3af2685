/*
 * Declares outcome types that report, for each third party and each bank account, whether the
 * entry was Added, was AlreadyInSprawa or failed for a named reason. An overall result holds both
 * collections of entry results plus an aggregate status. The using static directives bring the
 * enum members into scope for unqualified use.
 */
using static Ixnoria.Zusilla.Models.ThirdParty.TrzeciodluznicyFixer.ECompleteTrzeciodluznicyResult;
using static Ixnoria.Zusilla.Models.ThirdParty.TrzeciodluznicyFixer.ERachunekBankowyResult;
using static Ixnoria.Zusilla.Models.ThirdParty.TrzeciodluznicyFixer.ETrzeciodluznikResult;
using System.Collections.Generic;
using Ixnoria.Zusilla.Models.ZusInfo;

namespace Ixnoria.Zusilla.Models.ThirdParty.TrzeciodluznicyFixer
{
    public enum ERachunekBankowyResult
    {
        Added,
        AlreadyInSprawa,

        BankNotFound,
        InvalidNumerRachunku
    }

    public enum ETrzeciodluznikResult
    {
        Added,
        AlreadyInSprawa,

        UnsupportedTypTrzeciodluznika
    }

    public enum ECompleteTrzeciodluznicyResult
    {
        FullSuccess,
        PartialSuccess,

        ErrorOccured
    }

    public interface ICompleteTrzeciodluznicyResult
    {
        /// <summary>
        /// Both collections are read-only to consumers.
        /// </summary>
        IReadOnlyCollection<ITrzeciodluznikResult> TrzeciodluznikResultCollection { get; }
        IReadOnlyCollection<IRachunekBankowyResult> RachunekBankowyResultCollection { get; }
        ECompleteTrzeciodluznicyResult Result { get; }
    }

    public interface ITrzeciodluznikResult
    {
        /// <summary>
        /// Nip, Pesel and Regon are plain strings, and the interface does not say which of them
        /// must be present for an entry.
        /// </summary>
        string Nip { get; }
        string Pesel { get; }
        string Regon { get; }
        ETrzeciodluznikResult Result { get; }
        string KodUbezpieczenia { get; }
    }

    public interface IRachunekBankowyResult
    {
        string NrRachunku { get; }
        ERachunekBankowyResult Result { get; }
    }
}
