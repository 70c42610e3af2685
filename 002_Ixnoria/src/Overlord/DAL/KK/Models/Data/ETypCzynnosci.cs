/*
 * Named integer codes set explicitly and out of order, so members must keep their values.
 */
namespace Ixnoria.Overlord.DAL.KK.Models.Data
{
    public enum ETypCzynnosci
    {
        CzynnoscEgzekucyjnaOrCzynnoscNieegzekucyjnaOrPismo = 1,

        Notatka = 6,

        Skan = 5,

        EZajecie = 14
    }
}
