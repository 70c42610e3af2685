/*
 * Takes KKDluznik sequences from the sprawa and from the ksp together with WplataUnit items, and
 * returns nothing, so its result shows only through side effects.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement
{
    internal interface IKKAssociatedDluznicyNamesFixer
    {
        void FixNazwyWplacajacychDluznikow(IEnumerable<KKDluznik> dluznicyInSprawa, IEnumerable<KKDluznik> dluznicyInKsp, IEnumerable<WplataUnit> wplaty);
    }
}
