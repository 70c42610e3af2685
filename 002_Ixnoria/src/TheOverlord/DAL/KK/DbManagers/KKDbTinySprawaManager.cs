/*
 * Answers lookups for TinySprawa and TinySprawaExtended records by ID list, date range with type,
 * sygnatura year range, SygnaturaSprawy values or cost codes, each in a blocking and a Task form.
 * Most overloads turn their arguments into an expression filter through SprawaFilters and hand it
 * to KKDbTinySprawaManagerEngine, which runs the query. The two cost-code paths first ask the
 * engine for case IDs and then reuse the ID lookup. The SygnaturaSprawy overloads instead open
 * their own KKContext, run one query per signature and build the records here. The Task forms
 * either await EF Core directly or push the blocking engine call onto the thread pool with
 * Task.Run, while the blocking extended signature lookup waits on its async twin.
 */
using Ixnoria.TheOverlord.DAL.KK.Filters;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using KKModelsEnums = Ixnoria.TheOverlord.DAL.KK.KKModels;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    /// <summary>
    /// Keeps no per-call state: each method either delegates to the filter builder and engine made
    /// in the constructor or opens a short-lived context of its own.
    /// </summary>
    internal class KKDbTinySprawaManager : IDbTinySprawaManager
    {
        public KKDbTinySprawaManager()
        {
            // Both fields are readonly, so these two objects serve every call on this instance,
            // including calls that Task.Run wrappers run on thread-pool threads at the same time.
            _filters = new SprawaFilters();
            _engine = new KKDbTinySprawaManagerEngine();
        }



        /// <summary>
        /// Builds an ID filter from the list and lets the engine turn the matching rows into
        /// records.
        /// </summary>
        public TinySprawa[] GetTinySprawy(IEnumerable<int> ids)
        {
            Expression<Func<Sprawy, bool>> filter = GetFilter(ids);
            TinySprawa[] sprawy = GetTinySprawa(filter);
            return sprawy;
        }

        /// <summary>
        /// Looks each signature up separately on one shared context and appends the hits in input
        /// order. A signature that matches nothing adds nothing, and a repeated signature adds its
        /// records twice, so the output is not aligned by position with the input.
        /// </summary>
        public TinySprawa[] GetTinySprawy(IEnumerable<SygnaturaSprawy> sygnatury)
        {
            using (KKContext db = ContextFactory.CreateContext<KKContext>())
            {
                List<TinySprawa> sprawy = new List<TinySprawa>();

                foreach (SygnaturaSprawy sygnatura in sygnatury)
                {
                    int nrSprawy = sygnatura.NumerSprawy;
                    int rokSprawy = sygnatura.RokSprawy;
                    // Value throws InvalidOperationException when the converter yields no number
                    // for the type, so an unmapped TypSprawy stops the whole call instead of
                    // querying for a null type.
                    int? typSprawy = KKCommonEnumConverters.GetTypSprawy(sygnatura.TypSprawy).Value;
                    string postfix = sygnatura.Postfix;

                    List<Sprawy> loockup_sprawaElements;

                    // The test is IsNullOrWhiteSpace, so a whitespace-only postfix such as " "
                    // takes the else branch and matches rows whose postfix is empty or null, not
                    // rows that store " ".
                    if (!string.IsNullOrWhiteSpace(postfix))
                    {
                        loockup_sprawaElements = db.Sprawy.Where(x =>   x.NumerSprawy == nrSprawy && 
                                                                        x.RokSprawy == rokSprawy && 
                                                                        x.TypSprawy == typSprawy && 
                                                                        x.Postfix == postfix ).ToList();
                    }
                    else
                    {
                        // Both empty and null stored postfixes count as no postfix, so a signature
                        // without one finds its row either way.
                        loockup_sprawaElements = db.Sprawy.Where(x =>   x.NumerSprawy == nrSprawy && 
                                                                        x.RokSprawy == rokSprawy && 
                                                                        x.TypSprawy == typSprawy && 
                                                                        (x.Postfix == "" || x.Postfix == null) ).ToList();
                    }

                  
                    
                    
                    // Grouping by ID keeps one record per case even if the query returns the same
                    // ID more than once, and each group is built from its first row.
                    var grupowane = loockup_sprawaElements.ToLookup(x => x.ID);

                    TinySprawa[] gs = grupowane.Select(x =>
                    {
                        Sprawy first = x.First();
                        // The casts read the row's own number and year, which equal nrSprawy and
                        // rokSprawy because the query filtered on them. The postfix is copied as
                        // stored, so an empty-string postfix stays empty rather than becoming
                        // null.
                        SygnaturaSprawy sygn = SygnaturaSprawy.Create(  KKCommonEnumConverters.GetTypSprawy(first.TypSprawy).GetValueOrDefault(),
                                                                        (int)first.NumerSprawy,
                                                                        (int)first.RokSprawy,
                                                                        first.Postfix);

                        TinySprawa ts = new TinySprawa()
                        {
                            ID = x.Key,
                            Sygnatura = sygn,
                            DataWniosku_aka_DataWplywu = first.DataWniosku,
                            DataZakonczenia = first.DataZamkniecia
                        };


                        return ts;
                    }).ToArray();

                    sprawy.AddRange(gs);
                }

                return sprawy.ToArray();
            }
        }

        /// <summary>
        /// The type is converted inside GetFilter, where an unmapped type becomes 0 rather than
        /// throwing.
        /// </summary>
        public TinySprawa[] GetTinySprawy(DateTime dataFROM, DateTime dataTO, ETypSprawy typSprawy)
        {
            Expression<Func<Sprawy, bool>> filter = GetFilter(dataFROM, dataTO, typSprawy);
            TinySprawa[] sprawy = GetTinySprawa(filter);
            return sprawy;
        }

        /// <summary>
        /// Passes the two years straight to SprawaFilters and skips GetFilter, because no type
        /// conversion is involved.
        /// </summary>
        public TinySprawa[] GetTinySprawy(int yearFromSygnatura_FROM, int yearFromSygnatura_TO)
        {
            Expression<Func<Sprawy, bool>> filter = _filters.GetPrzedzialCzasuBySyganturaRok(yearFromSygnatura_FROM, yearFromSygnatura_TO);
            TinySprawa[] sprawy = GetTinySprawa(filter);
            return sprawy;
        }



        /// <summary>
        /// Uses the same ID filter as GetTinySprawy, but the engine builds extended records.
        /// </summary>
        public TinySprawaExtended[] GetTinySprawyExtended(IEnumerable<int> ids)
        {
            Expression<Func<Sprawy, bool>> filter = GetFilter(ids);
            TinySprawaExtended[] sprawy = GetTinySprawaExtended(filter);
            return sprawy;
        }        
        public TinySprawaExtended[] GetTinySprawyExtended(DateTime dataFROM, DateTime dataTO, ETypSprawy typSprawy)
        {
            Expression<Func<Sprawy, bool>> filter = GetFilter(dataFROM, dataTO, typSprawy);
            TinySprawaExtended[] sprawy = GetTinySprawaExtended(filter);
            return sprawy;
        }

        /// <summary>
        /// Blocks the caller until the async signature lookup finishes, and
        /// GetAwaiter().GetResult() rethrows the original exception rather than an
        /// AggregateException. Unlike the plain signature overload, this path does not throw on an
        /// unmapped type and widens the no-postfix match, as set out in the async method.
        /// </summary>
        public TinySprawaExtended[] GetTinySprawyExtended(IEnumerable<SygnaturaSprawy> sygnatury) => GetTinySprawyExtendedAsync(sygnatury).GetAwaiter().GetResult();






        /// <summary>
        /// Calls _filters directly instead of GetFilter, which gives the same ID filter built from
        /// the materialised array.
        /// </summary>
        public async Task<TinySprawa[]> GetTinySprawyAsync(IEnumerable<int> ids)
        {
            Expression<Func<Sprawy, bool>> filter = _filters.GetIdSprawyFilter(ids.ToArray());
            TinySprawa[] sprawy = await GetTinySprawaAsync(filter);
            return sprawy;
        }

        /// <summary>
        /// Mirrors the blocking signature overload step for step, but awaits ToListAsync so no
        /// thread is held during each database round-trip. The signatures are still queried one
        /// after another on the same context.
        /// </summary>
        public async Task<TinySprawa[]> GetTinySprawyAsync(IEnumerable<SygnaturaSprawy> sygnatury)
        {
            using (KKContext db = ContextFactory.CreateContext<KKContext>())
            {
                List<TinySprawa> sprawy = new List<TinySprawa>();

                foreach (SygnaturaSprawy sygnatura in sygnatury)
                {
                    int nrSprawy = sygnatura.NumerSprawy;
                    int rokSprawy = sygnatura.RokSprawy;
                    int? typSprawy = KKCommonEnumConverters.GetTypSprawy(sygnatura.TypSprawy).Value;
                    string postfix = sygnatura.Postfix;

                    // Kept as IQueryable so nothing runs until ToListAsync below.
                    IQueryable<Sprawy> loockup_sprawaElements; 


                    if (!string.IsNullOrWhiteSpace(postfix))
                    {
                        loockup_sprawaElements = db.Sprawy.Where(x =>   x.NumerSprawy == nrSprawy &&
                                                                        x.RokSprawy == rokSprawy &&
                                                                        x.TypSprawy == typSprawy &&
                                                                        x.Postfix == postfix);
                    }
                    else
                    {
                        loockup_sprawaElements = db.Sprawy.Where(x =>   x.NumerSprawy == nrSprawy &&
                                                                        x.RokSprawy == rokSprawy &&
                                                                        x.TypSprawy == typSprawy &&
                                                                        (x.Postfix == "" || x.Postfix == null));
                    }





                    List<Sprawy> loockup_sprawaElements___list = await loockup_sprawaElements.ToListAsync();

                    var grupowane = loockup_sprawaElements___list.ToLookup(x => x.ID);

                    TinySprawa[] gs = grupowane.Select(x =>
                    {
                        Sprawy first = x.First();
                        SygnaturaSprawy sygn = SygnaturaSprawy.Create(  KKCommonEnumConverters.GetTypSprawy(first.TypSprawy).GetValueOrDefault(),
                                                                        (int)first.NumerSprawy,
                                                                        (int)first.RokSprawy,
                                                                        first.Postfix);

                        TinySprawa ts = new TinySprawa()
                        {
                            ID = x.Key,
                            Sygnatura = sygn,
                            DataWniosku_aka_DataWplywu = first.DataWniosku,
                            DataZakonczenia = first.DataZamkniecia
                        };


                        return ts;
                    }).ToArray();

                    sprawy.AddRange(gs);
                }

                return sprawy.ToArray();
            }

        }

        /// <summary>
        /// The engine query runs on the thread pool through GetTinySprawaAsync.
        /// </summary>
        public async Task<TinySprawa[]> GetTinySprawyAsync(DateTime dataFROM, DateTime dataTO, ETypSprawy typSprawy)
        {
            Expression<Func<Sprawy, bool>> filter = GetFilter(dataFROM, dataTO, typSprawy);
            TinySprawa[] sprawy = await GetTinySprawaAsync(filter);
            return sprawy;
        }

        /// <summary>
        /// Returns the Task.Run task without awaiting it. The blocking year-range lookup runs on a
        /// thread-pool thread, and any exception surfaces when the caller awaits the returned task.
        /// </summary>
        public Task<TinySprawa[]> GetTinySprawyAsync(int yearFromSygnatura_FROM, int yearFromSygnatura_TO)
        {
            Task<TinySprawa[]> result = Task.Run(() => this.GetTinySprawy(yearFromSygnatura_FROM, yearFromSygnatura_TO));
            return result;
        }


        public async Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(IEnumerable<int> ids)
        {
            Expression<Func<Sprawy, bool>> filter = _filters.GetIdSprawyFilter(ids.ToArray());
            TinySprawaExtended[] sprawy = await GetTinySprawaExtendedAsync(filter);
            return sprawy;
        }

        /// <summary>
        /// Unlike the other signature lookups, keeps the converted type nullable, so an unmapped
        /// type goes into the comparison instead of throwing. It also loads each case's
        /// TinyTytulWykonawczy entries.
        /// </summary>
        public async Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(IEnumerable<SygnaturaSprawy> sygnatury)
        {
            using (KKContext db = ContextFactory.CreateContext<KKContext>())
            {
                List<TinySprawaExtended> sprawy = new List<TinySprawaExtended>();

                foreach (SygnaturaSprawy sygnatura in sygnatury)
                {
                    int nrSprawy = sygnatura.NumerSprawy;
                    int rokSprawy = sygnatura.RokSprawy;
                    // No .Value here, so a null result is compared against TypSprawy as it is.
                    int? typSprawy = KKCommonEnumConverters.GetTypSprawy(sygnatura.TypSprawy);
                    string postfix = sygnatura.Postfix;

                    IQueryable<Sprawy> loockup_sprawaElements;


                    if (!string.IsNullOrWhiteSpace(postfix))
                    {
                        loockup_sprawaElements = db.Sprawy.Where(x =>   x.NumerSprawy == nrSprawy &&
                                                                        x.RokSprawy == rokSprawy &&
                                                                        x.TypSprawy == typSprawy &&
                                                                        x.Postfix == postfix);
                    }
                    else
                    {
                        // Here postfix is null, empty or whitespace, so the extra x.Postfix ==
                        // postfix term also matches rows that store that same whitespace. With
                        // postfix " ", this branch accepts " ", "" and null.
                        loockup_sprawaElements = db.Sprawy.Where(x =>   x.NumerSprawy == nrSprawy &&
                                                                        x.RokSprawy == rokSprawy &&
                                                                        x.TypSprawy == typSprawy &&
                                                                        (x.Postfix == postfix || x.Postfix == "" || x.Postfix == null));
                    }





                    List<Sprawy> loockup_sprawaElements___list = await loockup_sprawaElements.ToListAsync();

                    var grupowane = loockup_sprawaElements___list.ToLookup(x => x.ID);

                    // The Select is lazy, so the title query inside it runs once per grouped case
                    // ID when ToArray enumerates. These are blocking calls on the same context
                    // inside this async method.
                    TinySprawaExtended[] gs = grupowane.Select(x =>
                    {
                        Sprawy first = x.First();
                        SygnaturaSprawy sygn = SygnaturaSprawy.Create(KKCommonEnumConverters.GetTypSprawy(first.TypSprawy).GetValueOrDefault(),
                                                                        (int)first.NumerSprawy,
                                                                        (int)first.RokSprawy,
                                                                        first.Postfix);

                        // Titles with an ID of 0 or less are left out, so a
                        // case without titles gets an empty list, not a null one.
                        List<TinyTytulWykonawczy> liste_TinyTytulWykonawczy = db.TytulyWykonawcze.Where(t => t.IdSprawy == x.Key && t.ID > 0)
                                                                               .AsEnumerable()
                                                                               .Select(t =>
                                                                               {
                                                                                   // AsEnumerable ends the database part of the title
                                                                                   // query, so this projection runs in memory over rows
                                                                                   // already read.
                                                                                   return new TinyTytulWykonawczy()
                                                                                   {
                                                                                       KodKlauzuli = t.KodKlauzuli,
                                                                                       ID = t.ID
                                                                                   };
                                                                               })
                                                                                .ToList();


                        // Apart from the ID, signature and title list, only the request date is
                        // copied from the group's first row.
                        TinySprawaExtended ts = new TinySprawaExtended()
                        {
                            ID = x.Key,
                            Sygnatura = sygn,
                            DataWniosku_aka_DataWplywu = first.DataWniosku,
                            TinyTytulyWykonawcze = liste_TinyTytulWykonawczy
                        };


                        return ts;
                    }).ToArray();

                    sprawy.AddRange(gs);
                }

                // Cases from every signature come back in input order, and a signature with no
                // rows contributes nothing.
                return sprawy.ToArray();
            }


        }

        /// <summary>
        /// Builds the same date-and-type filter as the blocking overload and runs the engine query
        /// on the thread pool.
        /// </summary>
        public async Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(DateTime dataFROM, DateTime dataTO, ETypSprawy typSprawy)
        {
            Expression<Func<Sprawy, bool>> filter = GetFilter(dataFROM, dataTO, typSprawy);
            TinySprawaExtended[] sprawy = await GetTinySprawaExtendedAsync(filter);
            return sprawy;
        }



       



        /// <summary>
        /// Works in two steps: the engine returns case IDs for the given cost codes, then the ID
        /// overload turns them into records. limit is forwarded to the engine unchanged.
        /// </summary>
        public TinySprawa[] GetSprawyByNaliczoneKoszty(IEnumerable<int> kodyKosztu, int limit = 0)
        {
            int[] idSpraw = _engine.GetIdSprawByNaliczoneKoszty(kodyKosztu, limit);
            TinySprawa[] sprawy = GetTinySprawy(idSpraw);
            return sprawy;
        }

        public TinySprawa[] GetSprawyBySplaconeKoszty(IEnumerable<int> kodyKosztu, int limit = 0)
        {
            int[] idSpraw = _engine.GetIdSprawBySplaconeKoszty(kodyKosztu, limit);
            TinySprawa[] sprawy = GetTinySprawy(idSpraw);
            return sprawy;
        }




        /// <summary>
        /// Both steps go through Task.Run wrappers, so the engine work runs on the thread pool
        /// while the caller awaits. The ID step has to finish first because its array feeds the
        /// record lookup.
        /// </summary>
        public async Task<TinySprawa[]> GetSprawyByNaliczoneKosztyAsync(IEnumerable<int> kodyKosztu, int limit = 0)
        {
            int[] idSpraw = await GetIdSprawByNaliczoneKosztyAsync(kodyKosztu, limit);
            TinySprawa[] sprawy = await GetTinySprawyAsync(idSpraw);
            return sprawy;
        }

        public async Task<TinySprawa[]> GetSprawyBySplaconeKosztyAsync(IEnumerable<int> kodyKosztu, int limit = 0)
        {
            int[] idSpraw = await GetIdSprawBySplaconeKosztyAsync(kodyKosztu, limit);
            TinySprawa[] sprawy = await GetTinySprawyAsync(idSpraw);
            return sprawy;
        }




        /// <summary>
        /// No filter is built here, because the engine call takes no arguments.
        /// </summary>
        public TinySprawa[] GetAllTinySprawy()
        {
            TinySprawa[] sprawy = _engine.GetAllTinySprawy();
            return sprawy;
        }
        /// <summary>
        /// Task.Run frees the caller's thread but still occupies a thread-pool thread for the whole
        /// blocking query.
        /// </summary>
        public async Task<TinySprawa[]> GetAllTinySprawyAsync()
        {
            TinySprawa[] sprawy = await Task.Run(() => this.GetAllTinySprawy());
            return sprawy;
        }


        public TinySprawaExtended[] GetAllTinySprawyExtended()
        {
            TinySprawaExtended[] sprawy = _engine.GetAllTinySprawyExtended();
            return sprawy;
        }

        /// <summary>
        /// Same thread-pool wrapping as GetAllTinySprawyAsync, over the extended records.
        /// </summary>
        public async Task<TinySprawaExtended[]> GetAllTinySprawyExtendedAsync()
        {
            TinySprawaExtended[] sprawy = await Task.Run(() => GetAllTinySprawyExtended());
            return sprawy;
        }



        /// <summary>
        /// ToArray materialises the IDs once, so a lazy sequence is enumerated a single time before
        /// it goes into the filter.
        /// </summary>
        private Expression<Func<Sprawy, bool>> GetFilter(IEnumerable<int> ids)
        {
            Expression<Func<Sprawy, bool>> filter = _filters.GetIdSprawyFilter(ids.ToArray());
            return filter;
        }

        private Expression<Func<Sprawy, bool>> GetFilter(DateTime dataFROM, DateTime dataTO, ETypSprawy typSprawy)
        {
            // GetValueOrDefault turns an unmapped type into 0, so the filter then looks for type 0
            // instead of failing.
            int typ = KKCommonEnumConverters.GetTypSprawy(typSprawy).GetValueOrDefault();
            Expression<Func<Sprawy, bool>> filter = _filters.GetPrzedzialCzasuFilter(dataFROM, dataTO, typ);
            return filter;
        }




        /// <summary>
        /// Task.Run moves the blocking engine query off the caller's thread. The lambda captures
        /// the filter expression and passes it on unchanged.
        /// </summary>
        private async Task<TinySprawa[]> GetTinySprawaAsync(Expression<Func<Sprawy, bool>> filter)
        {
            TinySprawa[] sprawy = await Task.Run(() => _engine.GetTinySprawa(filter));
            return sprawy;
        }

        private async Task<TinySprawaExtended[]> GetTinySprawaExtendedAsync(Expression<Func<Sprawy, bool>> filter)
        {
            TinySprawaExtended[] sprawy = await Task.Run(() => _engine.GetTinySprawaExtended(filter));
            return sprawy;
        }

        /// <summary>
        /// Blocking counterpart used by the ID, date-range and year-range overloads.
        /// </summary>
        private TinySprawa[] GetTinySprawa(Expression<Func<Sprawy, bool>> filter)
        {
            TinySprawa[] sprawy = _engine.GetTinySprawa(filter);
            return sprawy;
        }

        private TinySprawaExtended[] GetTinySprawaExtended(Expression<Func<Sprawy, bool>> filter)
        {
            TinySprawaExtended[] sprawy = _engine.GetTinySprawaExtended(filter);
            return sprawy;
        }







        /// <summary>
        /// Thread-pool wrapper used by the async cost-code lookups. kodyKosztu is handed over as
        /// given, so a lazy sequence is enumerated on the pool thread.
        /// </summary>
        private async Task<int[]> GetIdSprawByNaliczoneKosztyAsync(IEnumerable<int> kodyKosztu, int limit = 0)
        {
            int[] idSpraw = await Task.Run(() => _engine.GetIdSprawByNaliczoneKoszty(kodyKosztu, limit));
            return idSpraw;
        }

        private async Task<int[]> GetIdSprawBySplaconeKosztyAsync(IEnumerable<int> kodyKosztu, int limit = 0)
        {
            int[] idSpraw = await Task.Run(() => _engine.GetIdSprawBySplaconeKoszty(kodyKosztu, limit));
            return idSpraw;
        }














        /// <summary>
        /// Runs the querying for every filter-based overload, the cost-code ID lookups and the
        /// all-records reads.
        /// </summary>
        private readonly KKDbTinySprawaManagerEngine _engine;

        /// <summary>
        /// Builds the expression filters that the engine applies.
        /// </summary>
        private readonly SprawaFilters _filters;
    }
}
