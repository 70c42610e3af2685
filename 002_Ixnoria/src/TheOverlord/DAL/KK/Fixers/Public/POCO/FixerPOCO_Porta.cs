/*
 * Record with a Porta ID, nullable ksiega and osoba IDs, and two Odbiorca name strings that both
 * start null.
 */
namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;

public class FixerPOCO_Porta
{
   public int Id_Porta { get; set; }
   public int? Id_ksiega { get; set; }
   public int? Id_osoba { get; set; }
   public string Odbiorca_nazwa1 { get; set; } = null!;
   public string Odbiorca_nazwa2 { get; set; } = null!;
}
