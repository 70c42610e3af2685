/*
 * Carries the outcome of a TrzeciodluznicyFixer run: an overall result code plus a result list per
 * trzeciodłużnik and per account. Through ICompleteTrzeciodluznicyResult, the lists are exposed as
 * read-only views. Two extension methods classify the enum results of single items as positive or
 * not.
 */
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.ThirdParty.TrzeciodluznicyFixer;

public class CompleteTrzeciodluznicyResult : ICompleteTrzeciodluznicyResult
{
    public List<TrzeciodluznikResult> TrzeciodluznikResultCollection { get; set; }
    public List<RachunekBankowyResult> RachunekBankowyResultCollection { get; set; }
    public ECompleteTrzeciodluznicyResult Result { get; set; }

    /// <summary>
    /// AsReadOnly wraps the live list, so items added later through the public List property show
    /// up in this view.
    /// </summary>
    IReadOnlyCollection<ITrzeciodluznikResult> ICompleteTrzeciodluznicyResult.TrzeciodluznikResultCollection => TrzeciodluznikResultCollection.AsReadOnly();
    IReadOnlyCollection<IRachunekBankowyResult> ICompleteTrzeciodluznicyResult.RachunekBankowyResultCollection => RachunekBankowyResultCollection.AsReadOnly();


    /// <summary>
    /// Both lists start empty, so callers can Add to them without creating them first.
    /// </summary>
    public CompleteTrzeciodluznicyResult()
    {
        TrzeciodluznikResultCollection = new List<TrzeciodluznikResult>();
        RachunekBankowyResultCollection = new List<RachunekBankowyResult>();
    }
}

public static class RachunekBankowyResultEnumExtensions
{
    /// <summary>
    /// Positive means the member with value 0 or AlreadyInSprawa; any other value, including an
    /// undefined cast, counts as not positive.
    /// </summary>
    public static bool IsPositive(this ERachunekBankowyResult value) => ((int)value) == 0 || (value == ERachunekBankowyResult.AlreadyInSprawa);
}

public static class TrzeciodluznikResultEnumExtensions
{
    /// <summary>
    /// Applies the same rule as for ERachunekBankowyResult: value 0 or AlreadyInSprawa is positive.
    /// </summary>
    public static bool IsPositive(this ETrzeciodluznikResult value) => ((int)value) == 0 || (value == ETrzeciodluznikResult.AlreadyInSprawa);
}

public class RachunekBankowyResult : IRachunekBankowyResult
{
    public ERachunekBankowyResult Result { get; set; }
    public string NrRachunku { get; set; }
}

public class TrzeciodluznikResult : ITrzeciodluznikResult
{
    public ETrzeciodluznikResult Result { get; set; }
    public string Pesel { get; set; }
    public string Nip { get; set; }
    public string Regon { get; set; }
    public string KodUbezpieczenia { get; set; }
}
