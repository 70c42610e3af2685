/*
 * Compiles a filter configuration into one Func<T_FilteredEntity, bool> predicate.
 */
using System;

namespace Ixnoria.Utils.DataFiltering;

public interface IFilterGenerator<T_FilteredEntity, T_FilterConfig>
    where T_FilteredEntity: class
    where T_FilterConfig: class
{
    Func<T_FilteredEntity, bool> GenerateFilters(T_FilterConfig config);
}
