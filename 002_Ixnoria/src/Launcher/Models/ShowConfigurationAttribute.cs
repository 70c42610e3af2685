/*
 * Attribute holding a single ShowConfigurationButton flag, set through its constructor.
 */
using System;

namespace Ixnoria.Launcher.Models
{
    public class ShowConfigurationAttribute : Attribute
    {
        public bool ShowConfigurationButton { get; set; }

        public ShowConfigurationAttribute(bool showConfig)
        {
            ShowConfigurationButton = showConfig;
        }
    }
}
