/*
 * Exposes the application name as two separately settable parts for display.
 */
namespace Ixnoria.Common.GUI.Controls.Basic
{
    public interface IApplicationNameViewModel
    {
        string AppNameFirstPart { get; set; }

        string AppNameSecondPart { get; set; }
    }
}
