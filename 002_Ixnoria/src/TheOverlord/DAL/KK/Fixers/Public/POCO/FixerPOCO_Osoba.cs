/*
 * Base person record with an integer ID and ImieNazwisko, which starts as null.
 */
namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;

public class FixerPOCO_Osoba
{
   public int ID_osoby { get; set; }
   public string ImieNazwisko { get; set; } = null!;
}
