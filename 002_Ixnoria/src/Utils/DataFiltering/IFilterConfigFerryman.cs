/*
 * Loads and saves a filter configuration object of reference type T_FilterConfig.
 */
namespace Ixnoria.Utils.DataFiltering;

public interface IFilterConfigFerryman<T_FilterConfig>
    where T_FilterConfig: class
{
    T_FilterConfig GetConfig();
    void SaveConfig(T_FilterConfig config);
}
