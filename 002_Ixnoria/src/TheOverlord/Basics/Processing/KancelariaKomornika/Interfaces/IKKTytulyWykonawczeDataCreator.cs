/*
 * Declares how one TytulyWykonawczeData is built from whole sequences of KKTytul and KKRoszczenie,
 * where CreateTytul takes one KKTytul per call.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces
{
    internal interface IKKTytulyWykonawczeDataCreator
    {
        public TytulyWykonawczeData CreateTytulyWykonawczeData(IEnumerable<KKTytul> tytuly, IEnumerable<KKRoszczenie> roszczenia);
    }
}
