/*
 * Loads and saves window size settings as a SizeConfig subtype, as the base SizeConfig, or as a
 * raw width and height.
 */
namespace Ixnoria.Common.GUI.WindowSize
{
    public interface ISizeConfigService
    {
        T GetConfig<T>() where T : SizeConfig, new();

        SizeConfig GetConfig();

        void SaveConfig<T>(T config) where T : SizeConfig;

        void SaveConfig(SizeConfig config);

        void SaveConfig(double width, double height);
    }
}
