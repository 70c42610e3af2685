/*
 * Lets the base KeyTrigger handle only the first key event after attaching. Later events are
 * ignored until OnDetaching clears the flag.
 */
namespace Ixnoria.Common.GUI.Commands.KeyTriggers;

using Microsoft.Xaml.Behaviors.Input;

using System;

public class KeyTriggerRepaired : KeyTrigger
{
    private bool eventAttached = false;

    protected override void OnEvent(EventArgs eventArgs)
    {
        if (eventAttached)
        {
            return;
        }

        base.OnEvent(eventArgs);
        eventAttached = true;
    }

    protected override void OnDetaching()
    {
        eventAttached = false;
        base.OnDetaching();
    }
}
