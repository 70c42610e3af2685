/*
 * Links a claim id to an optional executory-title id.
 */
using EnumsNET;

namespace Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL
{
    public class KSQLRoszczenie
    {
        public int IdRoszczenia { get; set; }
        public int? IdTytuluWykonawczego { get; set; }
    }
}
