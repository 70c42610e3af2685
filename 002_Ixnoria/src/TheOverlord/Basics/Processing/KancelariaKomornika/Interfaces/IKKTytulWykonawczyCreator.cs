/*
 * Declares how one TytulWykonawczy is built from a single KKTytul together with a sequence of
 * KKRoszczenie entries.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using System.Collections.Generic;


namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKTytulWykonawczyCreator
    {
        public TytulWykonawczy CreateTytul(KKTytul tytul, IEnumerable<KKRoszczenie> roszczenia);
    }
}
