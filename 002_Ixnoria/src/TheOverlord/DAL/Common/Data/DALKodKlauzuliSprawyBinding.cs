/*
 * Holds a clause code together with the case IDs bound to it. The constructor leaves the code null
 * and starts with an empty ID array.
 */
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.DAL.Common.Data;

public class DALKodKlauzuliSprawyBinding
{
    private DataBox<string> _kodKlauzuli;
    private int[] _idSpraw;

    public DataBox<string> KodKlauzuli { get => _kodKlauzuli; set => _kodKlauzuli = value; }
    public int[] IdSpraw { get => _idSpraw; set => _idSpraw = value; }

    public DALKodKlauzuliSprawyBinding()
    {
        _kodKlauzuli = null;
        _idSpraw = [];
    }
}
