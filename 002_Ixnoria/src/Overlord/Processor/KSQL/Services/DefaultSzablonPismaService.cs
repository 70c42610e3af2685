/*
 * Makes sure an SzWzor row named "IXNORIA_DEFAULT" and a SzablonPisma row pointing to it both
 * exist, then returns the SzablonPisma Ident. The SzWzor is found or inserted through
 * szabDbContext, and the SzablonPisma is found or inserted through mainDbContext.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KSQL.Models.DomainEntities;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.Processor.KSQL.Services.Interfaces;

namespace Ixnoria.Overlord.Processor.KSQL.Services;

public class DefaultSzablonPismaService : IDefaultSzablonPismaService
{
    public virtual async Task<int> GetOrAddDefaultSzablonPismaAsync(
        IDbOperationContext mainDbContext, 
        IDbOperationContext szabDbContext)
    {
        var ixnoriaDefaultName = "IXNORIA_DEFAULT";
        
        var wzor = (await szabDbContext.GetAsync<SzWzor>(x => x.Nazwa == ixnoriaDefaultName)).FirstOrDefault();
        if (wzor == null)
        {
            wzor = new SzWzor()
            {
                Nagl = 2,
                Nazwa = ixnoriaDefaultName,
                Nazwa_na_zwr = string.Empty,
                Ost_mod = DateTime.Now,
                Tresc = null,
                Wersja = null
            };
            
            // The key returned by the insert is kept because the SzablonPisma lookup and insert
            // below match on wzor.Id.
            wzor.Id = await szabDbContext.InsertAsync(wzor);
        }

        // A freshly inserted row has Nagl 2 and a null Tresc, so it is always updated right away.
        // An existing row is rewritten only when either value differs.
        if(wzor.Nagl != 1 || wzor.Tresc == null)
        {
            wzor.Nagl = 1;
            wzor.Ost_mod = DateTime.Now;
            wzor.Tresc = OverlordResources.Paragon53mm;

            await szabDbContext.UpdateAsync(wzor);
        }
        
        // Only the first row whose IdWzorca matches is used. Any further matches are ignored.
        var szablon = (await mainDbContext.GetAsync<SzablonPisma>(x => x.IdWzorca == wzor.Id)).FirstOrDefault();
        if (szablon == null)
        {
            szablon = new SzablonPisma()
            {
                IdTerminu = 1,
                IdWzorca = wzor.Id,
                TytulPisma = ixnoriaDefaultName,
                SkroconyTytulPisma = ixnoriaDefaultName,
                Wlasny = 0,
                KlasyZmiennych = "ZW|ZA",
                GrupaPism = null,
                KodPisma = null,
                TytulPismaNaZwrotce = "Paragon fiskalny"
            };
            
            szablon.Ident = await mainDbContext.InsertAsync(szablon);
        }

        return szablon.Ident;
    }
}
