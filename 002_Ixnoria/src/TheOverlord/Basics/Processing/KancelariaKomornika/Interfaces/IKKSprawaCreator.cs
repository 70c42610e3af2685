/*
 * Declares how one Sprawa is assembled from a KKSprawa, its KKTytul and KKRoszczenie sequences,
 * and a dataPracy date.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKSprawaCreator
    {
        public Sprawa Create(KKSprawa sprawa, IEnumerable<KKTytul> tytuly, IEnumerable<KKRoszczenie> roszczenia, DateTime dataPracy);

    }
}
