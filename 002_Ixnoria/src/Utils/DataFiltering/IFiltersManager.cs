/*
 * Applies a newly supplied filter config or reapplies the saved one.
 */
namespace Ixnoria.Utils.DataFiltering;

public interface IFiltersManager<T_FilterConfig>
    where T_FilterConfig : class
{
    void ApplyNewFilters(T_FilterConfig config);
    void ApplySavedFilters();
}
