/*
 * Plain data holders with only public auto-properties and no logic: nullable members stay null
 * until assigned, while the rest take their type defaults.
 */
using System;

namespace Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika
{
    public class KKKosztySadowe
    {
        public int ID { get; set; }
        public double? Kwota { get; set; }
        public DateTime? Data { get; set; }
        public short? Rodzaj { get; set; }
        public int IdTytulWyk { get; set; }
        /// <summary>
        /// Non-nullable, so an object that never sets it reads false, unlike the nullable members
        /// above.
        /// </summary>
        public bool Oprocentowane { get; set; }
        public string Waluta { get; set; }

    }

    public class KKOpisRoszczenia
    {
        public short? RodzajRoszczenia { get; set; }
        public short? PodrodzajRoszczenia { get; set; }
    }

    public class KKRoszczenie
    {
        public int IDRoszczenia { get; set; }
        public int IdTytuluWykonawczego { get; set; }
        public string Waluta { get; set; }
    }

}
