/*
 * Person record extended with an ID_Ksp array, initially null.
 */
namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;

public class FixerPOCO_OsobaInKsp : FixerPOCO_Osoba
{
   public int[] ID_Ksp { get; set; } = null!;
}
