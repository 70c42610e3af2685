/*
 * Plain data record for one ledger entry: its ID, an optional payer ID and year, operation text,
 * payer kind and entry number, with IsRozksiegowanie set to false at construction.
 */
#region using directives

using Ixnoria.Common.Shared.Abstractions.Enums;

#endregion using directives

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;

public class FixerPOCO_KsiegaPieniezna
{
   public int ID_ksiega_pieniezna { get; set; }
   public int? Id_osoba_wplacajaca { get; set; }
   public string Tresc_operacji { get; set; }
   public EKtoWplacaKK Kto_wplaca { get; set; }
   public int NumerKsiegi { get; set; }
   public int? RokKsiegi { get; set; }
   public bool IsRozksiegowanie { get; set; }

   public FixerPOCO_KsiegaPieniezna()
   {
      IsRozksiegowanie = false;
   }
}
