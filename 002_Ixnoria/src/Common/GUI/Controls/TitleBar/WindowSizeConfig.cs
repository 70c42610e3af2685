/*
 * Plain data holder for window width, height, left, top and the maximized flag, as stored in JSON.
 */
namespace Ixnoria.Common.GUI.Controls.TitleBar;

public class WindowSizeConfig
{
    //source: https://learn.microsoft.com/en-us/dotnet/api/system.windows.window
    public double Width { get; set; }

    public double Height { get; set; }

    public double Left { get; set; }

    public double Top { get; set; }

    public bool IsMaximized { get; set; }
}
