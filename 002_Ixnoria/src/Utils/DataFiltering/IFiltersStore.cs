/*
 * CurrentFilter exposes the predicate, ApplyFilters takes a new one, and the nullable
 * FiltersApplied event passes a predicate to its subscribers.
 */
using System;

namespace Ixnoria.Utils.DataFiltering;

public interface IFiltersStore<T_FilteredEntity>
    where T_FilteredEntity: class
{
    Func<T_FilteredEntity, bool> CurrentFilter { get; }
    event EventHandler<Func<T_FilteredEntity, bool>>? FiltersApplied;
    void ApplyFilters(Func<T_FilteredEntity, bool> filter);
}
