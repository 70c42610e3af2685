/*
 * Exposes vault lookups through IDatabaseVaultFacade by forwarding each call unchanged to the
 * injected IDatabaseVault and returning its result. No method here checks, caches or transforms
 * anything, so behaviour on empty or null arguments is whatever the vault does.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Vault;
using Ixnoria.TheOverlord.DALData.Interfaces;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DALData;

public class DatabaseVaultFacade : IDatabaseVaultFacade
{
    readonly IDatabaseVault _dbVault;


    /// <summary>
    /// The vault is stored without a null check, so a null vault fails only on the first lookup,
    /// with a NullReferenceException.
    /// </summary>
    public DatabaseVaultFacade(IDatabaseVault dbVault)
    {
        this._dbVault = dbVault;
    }


    public KodKlauzuliSprawyBindingCollection GetIdSprawByKodyKlauzul(IEnumerable<string> kodyKlauzul)
    {
        KodKlauzuliSprawyBindingCollection result = _dbVault.GetIdSprawByKodyKlauzul(kodyKlauzul);

        return result;
    }
    /// <summary>
    /// Same lookup as the string overload above, but with the codes wrapped in DataBox; the vault's
    /// matching overload is chosen at compile time.
    /// </summary>
    public KodKlauzuliSprawyBindingCollection GetIdSprawByKodyKlauzul(IEnumerable<DataBox<string>> kodyKlauzul)
    {
        KodKlauzuliSprawyBindingCollection result = _dbVault.GetIdSprawByKodyKlauzul(kodyKlauzul);

        return result;
    }
    public PersonalIdentification[] GetIdSprawDluznikow(IEnumerable<PersonalIdentification> pairs)
    {
        PersonalIdentification[] result = _dbVault.GetIdSprawDluznikow(pairs);

        return result;
    }
    public PersonalIdentification[] GetIdSprawWierzycieli(IEnumerable<PersonalIdentification> pairs)
    {
        PersonalIdentification[] result = _dbVault.GetIdSprawWierzycieli(pairs);

        return result;
    }

    public TinySprawa[] GetTinySprawy(IEnumerable<int> ids)
    {
        TinySprawa[] result = _dbVault.GetTinySprawy(ids);

        return result;
    }
    public TinySprawa[] GetTinySprawy(IEnumerable<SygnaturaSprawy> sygnatury)
    {
        TinySprawa[] result = _dbVault.GetTinySprawy(sygnatury);

        return result;
    }
    /// <summary>
    /// The date bounds and the case type are interpreted by the vault, not here.
    /// </summary>
    public TinySprawa[] GetTinySprawy(DateTime dataOD, DateTime dataDO, ETypSprawy typSprawy)
    {
        TinySprawa[] result = _dbVault.GetTinySprawy(dataOD, dataDO, typSprawy);

        return result;
    }
    public TinySprawa[] GetTinySprawy(int yearFromSygnatura_FROM, int yearFromSygnatura_TO)
    {
        TinySprawa[] result = _dbVault.GetTinySprawy(yearFromSygnatura_FROM, yearFromSygnatura_TO);

        return result;
    }
}
