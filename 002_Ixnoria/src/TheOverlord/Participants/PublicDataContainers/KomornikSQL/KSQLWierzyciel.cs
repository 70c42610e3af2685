/*
 * Creditor record that wraps a KSQLUczestnik with arrays of representatives and exemptions.
 */
namespace Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL
{
    public class KSQLWierzyciel
    {
        /// <summary>
        /// This Ident is separate from Uczestnik.Ident, and nothing here requires the two to match.
        /// </summary>
        public int Ident { get; set; }

        public KSQLUczestnik Uczestnik { get; set; }

        public KSQLPelnomocnik[] Pelnomocnicy { get; set; }

        public KSQLZwolnienie[] Zwolnienia { get; set; }
    }
}
