/*
 * Declares three behaviour-free holders that group KKPobranyKosztEgzekucjiDataModification,
 * SplataDluznikaModification and UjemneSaldo items into lists or arrays, and pair a
 * KKKsiegaPieniezna entry with an amount.
 */
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SaldoDluznikaErrorsDetection
{
    internal class KosztySplaty
    {
        /// <summary>
        /// All three list fields start as null, so callers must assign them before use.
        /// </summary>
        public List<PublicDataContainers.KancelariaKomornika.KKPobranyKosztEgzekucjiDataModification> Koszty;
        public List<MoneyFlowLib.InternalDataContainers.KancelariaKomornika.SplataDluznikaModification> Splaty;
        public List<Ixnoria.Common.Shared.UjemneSaldo> UjemneSaldo;
    }

    internal class SplataKosztu
    {
        public PublicDataContainers.KancelariaKomornika.KKKsiegaPieniezna Ksp;
        /// <summary>
        /// Defaults to zero until set.
        /// </summary>
        public decimal Kwota;
    }

    internal class DataToFix
    {
        /// <summary>
        /// Both arrays are null until assigned.
        /// </summary>
        public PublicDataContainers.KancelariaKomornika.KKPobranyKosztEgzekucjiDataModification[] PkeToModify;
        public Ixnoria.Common.Shared.UjemneSaldo[] UjemneSaldo;
    }
}
