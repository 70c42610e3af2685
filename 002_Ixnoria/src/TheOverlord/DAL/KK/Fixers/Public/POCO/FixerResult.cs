/*
 * Outcome for one record: its ID, whether it is a Ksp or Porta entry, a status, and the old and
 * new person name and nullable person ID.
 */
namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;

public class FixerResult
{
   public enum EType
   {
      Ksp,
      Porta
   }

   public enum EStatus
   {
      FixedWpis,
      WpisKspZWplataSaduKtoregoNieMaWSprawie,
      NiezidentyfikowanyWpis,
      OsobaUsunietaZeSprawy
   }

   public int ID { get; set; }
   public EType Type { get; set; }
   public EStatus Status { get; set; }

   public string NewImieNazwisko { get; set; }
   public int? NewIdOsoby { get; set; }
   public string OldImieNazwisko { get; set; }
   public int? OldIdOsoby { get; set; }
}
