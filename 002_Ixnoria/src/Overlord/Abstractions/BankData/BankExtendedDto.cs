/*
 * Adds two non-virtual string properties to BankDto to satisfy IBankExtended.
 */
using System;

namespace Ixnoria.Overlord.Abstractions.BankData;

[Serializable]
public class BankExtendedDto : BankDto, IBankExtended
{
    public string SkrotNazwyBanku { get; set; }
    public string KodUrzedu { get; set; }
}
