using System;
using System.Collections.Generic;

namespace Ixnoria.Overlord.DAL.Connection.Utilities
{
    [Obsolete("Nie używać na produkcji, nie przetestowane")]
    public static partial class DynamicTypeFactory2_TEST
    {
        private static readonly Dictionary<string, Type> DynamicTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Convenience overload that passes null for the two reference arguments and zero for the
        /// last one of the fuller overload.
        /// </summary>
        public static Type GetOrAddDynamicType(string uniqueDynamicTypeName, Type[] newTypeCtorParamTypes)
        {
            return GetOrAddDynamicType(uniqueDynamicTypeName, newTypeCtorParamTypes,
                null, null, 0);
        }
    }
}
