/*
 * Holds the main window's bounds and maximized flag and persists them as a JSON file under
 * MyPath.Instance.AppParentPathString. Read loads the file, caps the values and copies them into
 * the properties, falling back to defaults on any failure. Save caps a copy of the current
 * properties and writes it, logging failures instead of throwing them. Both methods cap against
 * the current work area and run under one static lock.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using Ixnoria.Common.Log;
using Ixnoria.Utils;
using Ixnoria.Utils.Serialization;

namespace Ixnoria.Common.GUI.Controls.TitleBar;

public class WindowSizeManager : ILoggable
{
    /// <summary>
    /// Static, so every instance in the process takes turns on the same lock for file reads and
    /// writes.
    /// </summary>
    private static readonly object _lock = new object();

    private static readonly string _configFileName = "ixnoria.size.json";
    private static readonly string _configFilePath = Path.Combine(MyPath.Instance.AppParentPathString, _configFileName);

    //source: https://learn.microsoft.com/en-us/dotnet/api/system.windows.window
    public double Width { get; set; }

    public double Height { get; set; }

    public double Left { get; set; }

    public double Top { get; set; }
    public bool IsMaximized { get; set; }

    /// <summary>
    /// Save current main window size to a config file
    /// </summary>
    public void Save()
    {
        lock (_lock)
        {
            try
            {
                var config = new WindowSizeConfig()
                {
                    Width = this.Width,
                    Height = this.Height,
                    Left = this.Left,
                    Top = this.Top,
                    IsMaximized = this.IsMaximized
                };

                // Capping is applied to the copy, so the properties themselves keep their uncapped
                // values.
                var (maxWidth, maxHeight) = this.GetMaxWindowSize();
                this.EnsureSensibleValues(config, maxWidth, maxHeight);
                var serialized = JsonSerialization.Default.SerializeWithDefaultSettings(config);
                File.WriteAllText(_configFilePath, serialized);
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so an I/O or serialization failure does not
                // propagate out of the window's Closing handler.
                this.LogWarning("Cannot save window size to config file", ex, category: LogCategories.Configuration);
            }
        }
    }

    /// <summary>
    /// Read the config file and sets the window size (if exist).
    /// </summary>
    public WindowSizeConfig? Read()
    {
        lock (_lock)
        {
            WindowSizeConfig? windowSize = null;

            try
            {
                var (maxWidth, maxHeight) = this.GetMaxWindowSize();
                var serialized = File.ReadAllText(_configFilePath);
                windowSize = JsonSerialization.Default.DeserializeWithDefaultSettings<WindowSizeConfig>(serialized);
                // If deserialization yields null, the member access in here throws, and that case
                // also ends in the default branch.
                this.EnsureSensibleValues(windowSize, maxWidth, maxHeight);
                return windowSize;
            }
            catch (Exception ex)
            {
                this.LogWarning("Cannot read window size config file", ex, category: LogCategories.Configuration);
                windowSize = this.CreateDefault();
                return windowSize;
            }
            finally
            {
                // Runs on both the success path and the fallback path, so the properties mirror
                // what Read returned. A later Save with no resize in between writes those same
                // values back.
                if (windowSize is not null)
                {
                    this.Width = windowSize.Width;
                    this.Height = windowSize.Height;
                    this.Left = windowSize.Left;
                    this.Top = windowSize.Top;
                    this.IsMaximized = windowSize.IsMaximized;
                }
            }
        }
    }

    /// <summary>
    /// Caps values from above only; smaller or negative values pass through. Example with a work
    /// area 1920 wide and a bottom of 1040: Width 2500 becomes 1920, Left 1900 becomes 1820, and
    /// Top 1000 becomes 940.
    /// </summary>
    private void EnsureSensibleValues(WindowSizeConfig config, double maxWidth, double maxHeight)
    {
        config.Width = Math.Min(config.Width, maxWidth);
        config.Height = Math.Min(config.Height, maxHeight);
        config.Left = Math.Min(config.Left, maxWidth - 100); // to be sure the window will not width at the edge
        config.Top = Math.Min(config.Top, maxHeight - 100); // to be sure the window will not width at the top
    }

    private WindowSizeConfig CreateDefault()
    {
        var ws = new WindowSizeConfig()
        {
            Height = 768,
            Width = 1024,
            Left = 0,
            Top = 0,
            IsMaximized = false
        };

        return ws;
    }

    private (double width, double height) GetMaxWindowSize()
    {
        //source: https://stackoverflow.com/a/12336918
        var maxWidth = SystemParameters.WorkArea.Width;
        // Bottom is the work area's top plus its height. On a 1080-pixel screen with a 40-pixel
        // bar along the top, Height gives 1040 while Bottom gives 1080.
        var maxHeight = SystemParameters.WorkArea.Bottom; // instead of Height beacase the system bar will be minimized

        return (maxWidth, maxHeight);
    }
}
