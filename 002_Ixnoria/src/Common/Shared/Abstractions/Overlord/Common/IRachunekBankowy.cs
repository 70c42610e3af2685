/*
 * A bank account record carrying two keys, IdKonta and IdRachunku. It has validity and activity
 * flags, and bank names from two sources, the database and IDB. It lists its Ezajecie records and
 * has a TheOverlord address. GetProperNazwaBanku picks the name to show; the choice between
 * sources is left to implementations.
 */
using System;
using System.Collections.Generic;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.Abstractions.Overlord.Common;

public interface IRachunekBankowy : IID, IIdentifiable<int>
{
    public bool BankNotFoundInIDB { get; }
    public IReadOnlyList<IEzajecie> Ezajecia { get; }
    public string Fuzja { get; }
    public int IdKonta { get; }
    public int IdRachunku { get; }
    public bool IsKontoZwrotow { get; }
    public bool IsPoprawnyNumerRachunku { get; }
    public bool IsRachunekAktywny { get; }
    public string NazwaBankuFromDatabase { get; }
    public string NazwaBankuFromIDB { get; }
    public string NumerRachunku { get; }
    public string NumerRozliczeniowy { get; }
    public DateTime? DataKoncowa { get; }
    public bool IsBankZlikwidowany { get; }

    public ETypBanku TypBanku { get; }
    public TheOverlord.IAdres AdresBanku { get; }

    public string GetProperNazwaBanku();
}
