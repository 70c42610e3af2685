/*
 * Turns a sprawa of type T into a Sprawa data container for the given dataPracy.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;

using System;

namespace Ixnoria.TheOverlord.Basics.Processing
{
    internal interface ISprawaEngine<T> where T : ISprawa
    {
        Sprawa ProcessSprawa(T sprawa, DateTime dataPracy);
    }
}
