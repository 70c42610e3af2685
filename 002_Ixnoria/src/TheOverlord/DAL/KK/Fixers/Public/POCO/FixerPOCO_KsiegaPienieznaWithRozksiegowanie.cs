/*
 * Extends a ledger entry with Rozksiegowanie details: a type, a storno flag, a link to another
 * entry of this same class, and an internal number and two-digit year for that entry.
 */
#region using directives

using Ixnoria.Common.Shared.Abstractions.Enums;

#endregion using directives

namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;

public class FixerPOCO_KsiegaPienieznaWithRozksiegowanie : FixerPOCO_KsiegaPieniezna
{
   #region ctor

   /// <summary>
   /// Copies all seven base fields from an existing entry, so a field added to
   /// FixerPOCO_KsiegaPieniezna stays at its default here unless it is also copied. A null argument
   /// throws on the first read.
   /// </summary>
   public FixerPOCO_KsiegaPienieznaWithRozksiegowanie(FixerPOCO_KsiegaPieniezna ksp)
   {
      ID_ksiega_pieniezna = ksp.ID_ksiega_pieniezna;
      Id_osoba_wplacajaca = ksp.Id_osoba_wplacajaca;
      Tresc_operacji = ksp.Tresc_operacji;
      Kto_wplaca = ksp.Kto_wplaca;
      IsRozksiegowanie = ksp.IsRozksiegowanie;

      NumerKsiegi = ksp.NumerKsiegi;
      RokKsiegi = ksp.RokKsiegi;
   }

   #endregion

   public ETypRozksiegowania TypRozksiegowania { get; set; }
   public bool IsPozycjaStornowana { get; set; }
   public FixerPOCO_KsiegaPienieznaWithRozksiegowanie RozksiegowanaPozycja_Truly { get; set; }

   #region Internal

   internal int RozksiegowanaPozycja_Directly_NumerKsiegi { get; set; }
   internal int RozksiegowanaPozycja_Directly_DwieOstatnieCyfryRokuKsiegi { get; set; }

   #endregion Internal

}
