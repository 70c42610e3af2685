/*
 * Holds one text field, Opis, which the constructor sets to an empty string rather than null.
 */
namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;

public class FixerPOCO_HistoriaZmian
{
   public string Opis { get; set; }

   public FixerPOCO_HistoriaZmian()
   {
      Opis = string.Empty;
   }
}
