/*
 * Declares generic collection and single-item conversion. T_Output appears only in the result and
 * cannot be inferred, so callers must supply both type arguments, as in ConvertItem<A, B>(a).
 */
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Common.Convertion
{
    public interface IConvertionManager
    {
        public T_Output[] ConvertCollection<T_Input, T_Output>(IEnumerable<T_Input> input)
            where T_Input : class
            where T_Output : class;

        public T_Output ConvertItem<T_Input, T_Output>(T_Input input)
            where T_Input : class
            where T_Output : class;
    }
}
