/*
 * Declares conversion of reference-type inputs into reference-type outputs, either one item at a
 * time or a whole sequence into an array.
 */
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Common.Convertion
{
    public interface IConverter<T_Input, T_Output>
        where T_Input : class
        where T_Output : class
    {
        public T_Output[] Convert(IEnumerable<T_Input> dbModels);

        public T_Output Convert(T_Input dbModel);
    }
}
