/*
 * Declares the creation of one RodzajOpisEgzekucji from a single KKOpisRoszczenia, with one input
 * object per result.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;


namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKRodzajOpisEgzekucjiCreator
    {
        public RodzajOpisEgzekucji CreateRodzajOpisEgzekucji(KKOpisRoszczenia opis);
    }
}
