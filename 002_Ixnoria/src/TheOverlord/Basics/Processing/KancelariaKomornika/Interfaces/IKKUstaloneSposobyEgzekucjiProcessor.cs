/*
 * Declares how a single ustaloneSposobyEgzekucji string is converted into a List of
 * ESposobEgzekucji values.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKUstaloneSposobyEgzekucjiProcessor
    {
        public List<ESposobEgzekucji> Convert(string ustaloneSposobyEgzekucji);
    }
}
