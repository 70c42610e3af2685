/*
 * KSQL codes, separate from the KK enum of the same name. Values are set explicitly and out of
 * order, so members must keep their numbers.
 */
namespace Ixnoria.Overlord.Processor.KSQL.Data
{
    internal enum ETypCzynnosci
    {
        ZajecieKontaBankowego = 4,

        CzynnoscEgzekucyjna = 9,

        CzynnoscNieegzekucyjna = 12,

        Notatka = 15,

        Pismo = 11,

        Skan = 16,

        OperacjaKsiegowa = 20,

        CzynnoscObca = 10
    }
}
