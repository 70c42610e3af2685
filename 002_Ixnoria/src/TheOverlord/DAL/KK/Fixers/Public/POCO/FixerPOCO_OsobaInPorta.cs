/*
 * Person record extended with an ID_Porta array, initially null.
 */
namespace Ixnoria.TheOverlord.DAL.KK.Fixers.Public.POCO;

public class FixerPOCO_OsobaInPorta : FixerPOCO_Osoba
{
   public int[] ID_Porta { get; set; } = null!;
}
