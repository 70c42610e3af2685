using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data
{
    public partial class BindingDiagnostics<T_FirstEndOfBinding, T_SecondEndOfBinding>
    {
        /// <summary>
        /// Either collection may be null: the base then gets null, while the local fields get an
        /// empty array.
        /// </summary>
        public BindingDiagnostics(TimeSpan elapsedTime, IEnumerable<T_FirstEndOfBinding> firstEndOfBindingCollection,
                                  IEnumerable<T_SecondEndOfBinding> secondEndOfBindingCollection)
            : base(typeof(T_FirstEndOfBinding), typeof(T_SecondEndOfBinding), elapsedTime,
                   firstEndOfBindingCollection?.Cast<object>(), secondEndOfBindingCollection?.Cast<object>())
        {
            // ToArray materializes the sequence, so the fields no longer depend on the source.
            _firstEndOfBindingCollection = firstEndOfBindingCollection?.ToArray() ?? Array.Empty<T_FirstEndOfBinding>();
            _secondEndOfBindingCollection = secondEndOfBindingCollection?.ToArray() ?? Array.Empty<T_SecondEndOfBinding>();
        }
    }
}
