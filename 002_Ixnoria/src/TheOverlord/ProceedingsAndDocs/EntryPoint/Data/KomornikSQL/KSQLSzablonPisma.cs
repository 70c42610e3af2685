/*
 * Holds a letter template's id, its full, short and return-slip titles, and its code.
 */
namespace Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL
{
    public class KSQLSzablonPisma
    {
        public int Ident { get; set; }

        public string TytulPisma { get; set; }

        public string SkroconyTytulPisma { get; set; }

        public string TytulPismaNaZwrotce { get; set; }

        public string KodPisma { get; set; }
    }
}
