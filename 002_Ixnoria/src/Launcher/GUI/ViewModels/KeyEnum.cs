namespace Ixnoria.Launcher.GUI.ViewModels
{
    /// <summary>
    /// The WMI classes RequirementsNotMetViewModel reads; each member's name is the class name.
    /// </summary>
    public enum KeyEnum
    {
        Win32_PhysicalMemory,
        Win32_WinSAT,
        Win32_Processor,
        Win32_OperatingSystem,
    }
}
