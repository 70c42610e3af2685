/*
 * Pairs an Ident with an integer RodzajEgzekucji code.
 */
namespace Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL
{
    public class KSQLRodzajEgzekucji
    {
        public int Ident { get; set; }
        public int RodzajEgzekucji { get; set; }
    }
}
