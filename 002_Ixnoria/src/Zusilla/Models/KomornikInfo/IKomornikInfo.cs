/*
 * Komornik details with an IAdres, an IBankInfo and RachunekBankowy. GetNormalizedNazwaRazem
 * returns a string, and ToBailiffName converts to the shared BailiffName type.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Zusilla.Models.ZusInfo;

namespace Ixnoria.Zusilla.Models.KomornikInfo
{
    public interface IKomornikInfo
    {
        string Nazwa1 { get; }
        string Nazwa2 { get; }
        string Imie { get; }
        string NazwaSadu { get; }
        string Nazwisko { get; }

        IAdres Adres { get; }
        IBankInfo BankInfo { get; }
        string RachunekBankowy { get; }

        string GetNormalizedNazwaRazem();
        BailiffName ToBailiffName();
    }
}
