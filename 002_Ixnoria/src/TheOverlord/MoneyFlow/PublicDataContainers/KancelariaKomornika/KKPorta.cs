/*
 * Serializable carrier of two nullable integer ids and two name strings, with a shallow copy
 * exposed through both the generic and the non-generic clone interface.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    using System;
    using Ixnoria.Common.Shared.Abstractions;

    [Serializable]
    public class KKPorta : ICloneable<KKPorta>, ICloneable
    {
        private int? _idKsiega;
        private int? _idOsoba;
        private string _odbiorcaNazwa1;
        private string _odbiorcaNazwa2;

        public int? Id_ksiega { get => _idKsiega; set => _idKsiega = value; }
        public int? Id_osoba { get => _idOsoba; set => _idOsoba = value; }
        public string Odbiorca_nazwa1 { get => _odbiorcaNazwa1; set => _odbiorcaNazwa1 = value; }
        public string Odbiorca_nazwa2 { get => _odbiorcaNazwa2; set => _odbiorcaNazwa2 = value; }

        /// <summary>
        /// MemberwiseClone copies each field; the nullable ints are values and strings are
        /// immutable, so the copy shares nothing that can change.
        /// </summary>
        public KKPorta MakeClone()
        {
            return (KKPorta)MemberwiseClone();
        }

        public object Clone()
        {
            return MakeClone();
        }
    }
}
