/*
 * Declares an internal set of converters from public data containers into the internal
 * RoszczeniaOdsetki and SplataRoszczenia types. The four GetSplataRoszczenia overloads differ only
 * in the type of their first argument, so the static type of the item picks the conversion.
 */
using MoneyFlowLib.InternalDataContainers.KancelariaKomornika;
using System.Collections.Generic;
using PDC = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers;
using PPDC = Ixnoria.TheOverlord.Participants.PublicDataContainers;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces
{
    internal interface IKKSwiadczeniaConverters
    {

        /// <summary>
        /// Maps one KKRoszczenia item to a RoszczeniaOdsetki.
        /// </summary>
        RoszczeniaOdsetki GetRoszczeniaOdsetki(PDC.KancelariaKomornika.KKRoszczenia item);

        /// <summary>
        /// The caller passes in the KKKsiegaPieniezna and the KKPorta list tied to the item, so
        /// those have to be looked up before the call.
        /// </summary>
        SplataRoszczenia GetSplataRoszczenia(PDC.KancelariaKomornika.KKSplatySad item, PDC.KancelariaKomornika.KKKsiegaPieniezna kspAssociatedWithItem, List<PDC.KancelariaKomornika.KKPorta> portaAssociatedWithItem);
        SplataRoszczenia GetSplataRoszczenia(PDC.KancelariaKomornika.KKSplatyUWW item, PDC.KancelariaKomornika.KKKsiegaPieniezna kspAssociatedWithItem, List<PDC.KancelariaKomornika.KKPorta> portaAssociatedWithItem);
        SplataRoszczenia GetSplataRoszczenia(PDC.KancelariaKomornika.KKSplatyZus item, PDC.KancelariaKomornika.KKKsiegaPieniezna kspAssociatedWithItem, List<PDC.KancelariaKomornika.KKPorta> portaAssociatedWithItem);
        SplataRoszczenia GetSplataRoszczenia(PDC.KancelariaKomornika.KKWyplatyWierzycielowi item, PDC.KancelariaKomornika.KKKsiegaPieniezna kspAssociatedWithItem, List<PDC.KancelariaKomornika.KKPorta> portaAssociatedWithItem);
    }
}
