/*
 * Finds or creates the employee row that stands for Ixnoria and keeps it in the cache under one
 * fixed key. A cache hit returns at once; on a miss, callers go through a static locker and check
 * the cache again, so callers that waited reuse the first caller's result.
 */
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.Core.Caching;
using Ixnoria.Overlord.DAL.KSQL.Models.UtilsEntities;
using Ixnoria.Overlord.DAL.KSQL.Services.Interfaces;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Processor.KK.Services
{
    internal class KSQLPracownikIxnoriaService : IKSQLPracownikIxnoriaService
    {
        private static readonly string CACHE_KEY = "PracownikIxnoria";
        /// <summary>
        /// Static, so it is shared by every instance of this service, even ones given different
        /// caches.
        /// </summary>
        private static SemaphoreWrapper _locker = new SemaphoreWrapper();
        private readonly IOverlordCache _cache;

        public KSQLPracownikIxnoriaService(IOverlordCache cache)
        {
            _cache = cache;
        }

        public virtual async Task<Pracownik?> GetOrAddPracownikIxnoriaAsync(IDbOperationContext context)
        {
            if (_cache.TryGetValue(CACHE_KEY, out Pracownik? pracownikIxnoria))
            {
                return pracownikIxnoria;
            }

            using (_locker.Wait())
            {
                if (_cache.TryGetValue(CACHE_KEY, out pracownikIxnoria))
                {
                    return pracownikIxnoria;
                }

                var dbPracownicy = await context.GetAllAsync<Pracownik>().ConfigureAwait(false);
                // The search ignores case and looks for the text anywhere in the first or last
                // name, so a first name such as "Ixnoria Bot" matches.
                Pracownik? pracownik = dbPracownicy.FirstOrDefault(x => x.Imie.ToLower().Contains("ixnoria") || x.Nazwisko.ToLower().Contains("ixnoria"));

                if (pracownik == null)
                {
                    // The password is 12 random bytes in Base64, which gives a 16-character
                    // string.
                    pracownik = new Pracownik
                    {
                        IdKancelarii = 1,
                        TypPracownika = "2",
                        Imie = "Ixnoria",
                        Nazwisko = "Ixnoria",
                        Haslo = Convert.ToBase64String(RandomNumberGenerator.GetBytes(12)),
                        Zablokowany = 0,
                        Skrot = "ADD",
                        Hash = 1,
                        DataZmianyHasla = DateTime.Now,
                    };

                    // The int returned by InsertAsync is taken as the new row's Ident and written
                    // back, so the cached object carries it.
                    int ident = await context.InsertAsync(pracownik).ConfigureAwait(false);
                    pracownik.Ident = ident;
                }

                _cache.AddOrReplace(CACHE_KEY, pracownik);
                return pracownik;
            }
        }
    }
}
