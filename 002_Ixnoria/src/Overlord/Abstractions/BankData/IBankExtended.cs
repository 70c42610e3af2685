/*
 * Adds a short bank name and an office code to the IBank fields.
 */
namespace Ixnoria.Overlord.Abstractions.BankData;
public interface IBankExtended : IBank
{
    string SkrotNazwyBanku { get; }
    string KodUrzedu { get; }
}
