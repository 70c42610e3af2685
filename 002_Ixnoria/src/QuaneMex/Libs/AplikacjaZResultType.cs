/*
 * Holds results for several operations, each either a value or an ErrorType through the Optional
 * library's Option<T, TException>, so callers must handle both outcomes.
 */
using System.Collections.Generic;
using Optional;

namespace QuaneMex.Libs;

public class AplikacjaZResultType
{
    public Option<bool, ErrorType> AnyUtworzenieFolderowBranui { get; set; }
    public Option<bool, ErrorType> TaskCreateFolderyBranui { get; set; }

    public Option<ZusillaConfig, ErrorType> ZusillaConfig { get; set; }

    #region Kancelaria

    public Option<List<KancelariaKlient>, ErrorType> AktywniKlienci { get; set; }

    #endregion
}
