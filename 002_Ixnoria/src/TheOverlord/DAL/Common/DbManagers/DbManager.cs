/*
 * Exposes one flat data-access surface, IDbManager, by forwarding every call to one of eleven
 * specialised manager objects held in protected fields. No method here does its own querying,
 * filtering or error handling. Each synchronous member returns the inner result as is, and each
 * asynchronous member awaits the matching inner task and hands back its value. The base
 * constructor builds only the date manager and the single-entity manager. The other nine fields
 * start out null and must be assigned by a derived class before any method that routes through
 * them is called.
 */
using Ixnoria.Common.Shared;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.DbManagers
{
    /// <summary>
    /// Abstract, so a concrete subclass decides which implementation sits behind most fields.
    /// IDbManager is the only contract the class declares, so callers can hold it through that
    /// interface.
    /// </summary>
    public abstract class DbManager : IDbManager
    {
        #region fields

        /// <summary>
        /// Protected and not readonly, so a derived constructor can assign or replace any of these.
        /// Every wrapper reads its field at call time, so a replacement takes effect on the next
        /// call.
        /// </summary>
        protected IDbTinySprawaManager _tinySprawaManager;
        protected IDbSingleEntityManager _singleEntityManager;
        protected IDbDluznicyManager _dbDluznicyManager;
        protected IDbWierzycieleManager _dbwierzycieleManager;
        protected IDbKodyKlauzulManager _dbKodyKlauzulManager;
        protected IDbDateManager _dbDateManager;
        protected IDbGlobalSprawyManager _dbGlobalSprawyManager;
        protected IDbKomornikDataManager _dbKomornikDataManager;
        protected IDbAdnotacjeManager _dbAdnotacjeManager;
        protected IDbStructureManager _dbStructureManager;
        protected IDbKsiegaPienieznaManager _dbKsiegaPienieznaManager;

        #endregion


        #region constructors

        /// <summary>
        /// Protected, so instances exist only through subclasses. It runs before the derived
        /// constructor body, so a subclass that assigns its own date or single-entity manager
        /// overwrites the instances created here.
        /// </summary>
        protected DbManager()
        {
            // Built here rather than left to the subclass, so GetCurrentDate and
            // GetCurrentDateAsync have a target even when a subclass assigns none of the fields.
            _dbDateManager = new DbDateManager();
            // Serves GetEntity and GetEntityAsync, and also GetEntities and GetEntitiesAsync, even
            // though those two sit in the IDbGlobalManager region.
            _singleEntityManager = new DbSingleEntityManager();
        }

        #endregion


        #region IDbTinySprawaManager methods
        #region synchronous Get methods

        //  bez wyjątków
        public TinySprawa[] GetTinySprawy(IEnumerable<int> ids) => _tinySprawaManager.GetTinySprawy(ids);
        /// <summary>
        /// Overloads differ only by the element type of the collection. A List&lt;int&gt; selects
        /// the ids overload, and a collection of SygnaturaSprawy selects this one. A bare null
        /// argument fits both and fails to compile as ambiguous.
        /// </summary>
        public TinySprawa[] GetTinySprawy(IEnumerable<SygnaturaSprawy> sygnatury) => _tinySprawaManager.GetTinySprawy(sygnatury);
        public TinySprawa[] GetTinySprawy(DateTime dataFROM, DateTime dataTO, ETypSprawy typSprawy) => _tinySprawaManager.GetTinySprawy(dataFROM, dataTO, typSprawy);
        /// <summary>
        /// Both year bounds go through unchanged. Whether they are inclusive, and what happens when
        /// FROM is greater than TO, is left to the inner manager.
        /// </summary>
        public TinySprawa[] GetTinySprawy(int yearFromSygnatura_FROM, int yearFromSygnatura_TO) => _tinySprawaManager.GetTinySprawy(yearFromSygnatura_FROM, yearFromSygnatura_TO);

        public TinySprawaExtended[] GetTinySprawyExtended(IEnumerable<int> ids) => _tinySprawaManager.GetTinySprawyExtended(ids);
        public TinySprawaExtended[] GetTinySprawyExtended(IEnumerable<SygnaturaSprawy> sygnatury) => _tinySprawaManager.GetTinySprawyExtended(sygnatury);
        public TinySprawaExtended[] GetTinySprawyExtended(DateTime dataFROM, DateTime dataTO, ETypSprawy typSprawy) => _tinySprawaManager.GetTinySprawyExtended(dataFROM, dataTO, typSprawy);

        #endregion
        #region asynchronous Get methods

        /// <summary>
        /// Each async wrapper awaits the inner task instead of returning it. A faulted inner task
        /// therefore rethrows its exception here, and the caller sees it when awaiting this method.
        /// No ConfigureAwait is applied, so the continuation resumes on any captured context.
        /// </summary>
        public async Task<TinySprawa[]> GetTinySprawyAsync(DateTime dataFROM, DateTime dataTO, ETypSprawy typSprawy) => await _tinySprawaManager.GetTinySprawyAsync(dataFROM, dataTO, typSprawy);
        public async Task<TinySprawa[]> GetTinySprawyAsync(IEnumerable<int> ids) => await _tinySprawaManager.GetTinySprawyAsync(ids);
        public async Task<TinySprawa[]> GetTinySprawyAsync(IEnumerable<SygnaturaSprawy> sygnatury) => await _tinySprawaManager.GetTinySprawyAsync(sygnatury);
        public async Task<TinySprawa[]> GetTinySprawyAsync(int yearFromSygnatura_FROM, int yearFromSygnatura_TO) => await _tinySprawaManager.GetTinySprawyAsync(yearFromSygnatura_FROM, yearFromSygnatura_TO);

        public async Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(DateTime dataFROM, DateTime dataTO, ETypSprawy typSprawy) => await _tinySprawaManager.GetTinySprawyExtendedAsync(dataFROM, dataTO, typSprawy);
        public async Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(IEnumerable<int> ids) => await _tinySprawaManager.GetTinySprawyExtendedAsync(ids);
        public async Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(IEnumerable<SygnaturaSprawy> sygnatury) => await _tinySprawaManager.GetTinySprawyExtendedAsync(sygnatury);

        #endregion


        #region unsynchronized methods

        /// <summary>
        /// limit defaults to 0 and is passed through untouched, so whatever 0 means is decided by
        /// the inner manager. The default is compiled into each call site, so changing it here
        /// affects only callers that are recompiled.
        /// </summary>
        public TinySprawa[] GetSprawyByNaliczoneKoszty(IEnumerable<int> kodyKosztu, int limit = 0) => _tinySprawaManager.GetSprawyByNaliczoneKoszty(kodyKosztu, limit);
        public TinySprawa[] GetSprawyBySplaconeKoszty(IEnumerable<int> kodyKosztu, int limit = 0) => _tinySprawaManager.GetSprawyBySplaconeKoszty(kodyKosztu, limit);

        public async Task<TinySprawa[]> GetSprawyByNaliczoneKosztyAsync(IEnumerable<int> kodyKosztu, int limit = 0) => await _tinySprawaManager.GetSprawyByNaliczoneKosztyAsync(kodyKosztu, limit);
        public async Task<TinySprawa[]> GetSprawyBySplaconeKosztyAsync(IEnumerable<int> kodyKosztu, int limit = 0) => await _tinySprawaManager.GetSprawyBySplaconeKosztyAsync(kodyKosztu, limit);

        #endregion
        #endregion

        /// <summary>
        /// These four sit outside the IDbTinySprawaManager regions but still route to the same
        /// tiny-sprawa manager field.
        /// </summary>
        public TinySprawa[] GetAllTinySprawy() => _tinySprawaManager.GetAllTinySprawy();
        public TinySprawaExtended[] GetAllTinySprawyExtended() => _tinySprawaManager.GetAllTinySprawyExtended();

        public async Task<TinySprawa[]> GetAllTinySprawyAsync() => await _tinySprawaManager.GetAllTinySprawyAsync();
        public async Task<TinySprawaExtended[]> GetAllTinySprawyExtendedAsync() => await _tinySprawaManager.GetAllTinySprawyExtendedAsync();


        #region IDbSingleEntityManager methods
        #region synchronous Get methods

        /// <summary>
        /// TContext only picks the context type the inner manager works with, and the key is
        /// forwarded as is. Whether a missing key yields null or an exception depends on the
        /// single-entity manager.
        /// </summary>
        public TEntity GetEntity<TEntity, TContext>(int primaryKey) where TEntity : class, IDbEntity where TContext : IDbContext => _singleEntityManager.GetEntity<TEntity, TContext>(primaryKey);

        #endregion
        #region asynchronous Get methods

        public async Task<TEntity> GetEntityAsync<TEntity, TContext>(int primaryKey) where TEntity : class, IDbEntity where TContext : IDbContext => await _singleEntityManager.GetEntityAsync<TEntity, TContext>(primaryKey);

        #endregion
        #endregion


        #region IDbGlobalManager methods
        #region synchronous Get methods

        /// <summary>
        /// The filter is a Func delegate, not an Expression, so no expression-based query provider
        /// can translate it. It can only run as ordinary code over entities the inner manager
        /// supplies.
        /// </summary>
        public TEntity[] GetEntities<TEntity, TContext>(Func<TEntity, bool> filter) where TEntity : class, IDbEntity where TContext : IDbContext => _singleEntityManager.GetEntities<TEntity, TContext>(filter);

        #endregion
        #region asynchronous Get methods

        public async Task<TEntity[]> GetEntitiesAsync<TEntity, TContext>(Func<TEntity, bool> filter) where TEntity : class, IDbEntity where TContext : IDbContext => await _singleEntityManager.GetEntitiesAsync<TEntity, TContext>(filter);

        #endregion
        #endregion


        #region IDbDluznicyManager methods
        #region synchronous Get methods

        //  bez wyjätków
        //  global search, wszystkie potencjalnie nie istniejące
        public PersonalIdentification[] GetIdSprawDluznikow(IEnumerable<PersonalIdentification> pairs) => _dbDluznicyManager.GetIdSprawDluznikow(pairs);
        public string[] GetAllPeseleDluznikow() => _dbDluznicyManager.GetAllPeseleDluznikow();

        #endregion
        #region asynchronous Get methods

        //  global search, wszystkie potencjalnie nie istniejące
        public async Task<PersonalIdentification[]> GetIdSprawDluznikowAsync(IEnumerable<PersonalIdentification> pairs) => await _dbDluznicyManager.GetIdSprawDluznikowAsync(pairs);
        public async Task<string[]> GetAllPeseleDluznikowAsync() => await _dbDluznicyManager.GetAllPeseleDluznikowAsync();

        #endregion


        //  bez wyjątków
        //  single id search, istniejące id
        public (string Imie, string Nazwisko) GetNazwyDluznika(int id) => _dbDluznicyManager.GetNazwyDluznika(id);
        /// <summary>
        /// The tuple element names Imie and Nazwisko exist only at compile time. Callers can read
        /// the same values as Item1 and Item2.
        /// </summary>
        public async Task<(string Imie, string Nazwisko)> GetNazwyDluznikaAsync(int id) => await _dbDluznicyManager.GetNazwyDluznikaAsync(id);

        //  bez wyjątków
        //  global search, wszystkie istniejące
        public DluznikBasicData[] GetAllDluznicyBasicData() => _dbDluznicyManager.GetAllDluznicyBasicData();

        #endregion


        #region IDbWierzycieleManager methods
        #region synchronous Get methods

        //  bez wyjątków
        //  global search, wszystkie potencjalnie nie istniejące
        public PersonalIdentification[] GetIdSprawWierzycieli(IEnumerable<PersonalIdentification> pairs) => _dbwierzycieleManager.GetIdSprawWierzycieli(pairs);
        //  bez wyjątków
        //  global search, wszystkie istniejące
        public Wierzyciel[] GetAllWierzyciele() => _dbwierzycieleManager.GetAllWierzyciele();
        //  bez wyjątków
        public string[] GetAllPeseleWierzycieli() => _dbwierzycieleManager.GetAllPeseleWierzycieli();

        #endregion
        #region asynchronous Get methods

        //  global search, wszystkie potencjalnie nie istniejące
        //  bez wyjątków
        public async Task<PersonalIdentification[]> GetIdSprawWierzycieliAsync(IEnumerable<PersonalIdentification> pairs) => await _dbwierzycieleManager.GetIdSprawWierzycieliAsync(pairs);
        //  global search, wszystkie istniejące
        //  bez wyjątków
        public async Task<string[]> GetAllPeseleWierzycieliAsync() => await _dbwierzycieleManager.GetAllPeseleWierzycieliAsync();
        //  global search, wszystkie istniejące
        //  bez wyjątków
        public async Task<Wierzyciel[]> GetAllWierzycieleAsync() => await _dbwierzycieleManager.GetAllWierzycieleAsync();

        #endregion


        //  bez wyjątków
        //  single id search, istniejące id
        public (string Name, string Surname) GetNazwyWierzyciela(int id) => _dbwierzycieleManager.GetNazwyWierzyciela(id);
        /// <summary>
        /// Uses Name and Surname where the debtor variant uses Imie and Nazwisko. Both are (string,
        /// string) tuples, so either result can be assigned to the other despite the differing
        /// names.
        /// </summary>
        public async Task<(string Name, string Surname)> GetNazwyWierzycielaAsync(int id) => await _dbwierzycieleManager.GetNazwyWierzycielaAsync(id);

        #endregion


        #region IDbKodyKlauzulManager methods
        #region synchronous Get methods

        //  bez wyjątków
        //  global search, wszystkie potencjalnie nie istniejące
        public DALKodKlauzuliSprawyBinding[] GetIdSprawByKodyKlauzul(IEnumerable<DataBox<string>> kodyKlauzul) => _dbKodyKlauzulManager.GetIdSprawByKodyKlauzul(kodyKlauzul);
        //  bez wyjątków
        //  global search
        public string[] GetAllKodyKlauzulInDatabase() => _dbKodyKlauzulManager.GetAllKodyKlauzulInDatabase();

        #endregion
        #region asynchronous Get methods

        //  bez wyjątków
        //  global search, wszystkie potencjalnie nie istniejące
        public async Task<DALKodKlauzuliSprawyBinding[]> GetIdSprawByKodyKlauzulAsync(IEnumerable<DataBox<string>> kodyKlauzul) => await _dbKodyKlauzulManager.GetIdSprawByKodyKlauzulAsync(kodyKlauzul);
        //  bez wyjątków
        //  global search
        public async Task<string[]> GetAllKodyKlauzulInDatabaseAsync() => await _dbKodyKlauzulManager.GetAllKodyKlauzulInDatabaseAsync();

        #endregion
        #endregion


        #region IDbDateManager methods
        #region synchronous Get methods

        /// <summary>
        /// Goes to the date manager built in the base constructor unless a subclass has replaced
        /// it.
        /// </summary>
        public DateTime GetCurrentDate() => _dbDateManager.GetCurrentDate();

        #endregion
        #region asynchronous Get methods

        public async Task<DateTime> GetCurrentDateAsync() => await _dbDateManager.GetCurrentDateAsync();

        #endregion
        #endregion


        #region IDbGlobalSprawyManager methods
        #region synchronous Get methods

        /// <summary>
        /// Like every wrapper here, the returned array is the inner manager's own result, with no
        /// copying or sorting added at this level.
        /// </summary>
        public int[] GetAllIdSpraw() => _dbGlobalSprawyManager.GetAllIdSpraw();
        public int[] GetExistingLataSpraw() => _dbGlobalSprawyManager.GetExistingLataSpraw();
        public int GetNextFreeNumerSprawy(ETypSprawy typ, int rokSprawy) => _dbGlobalSprawyManager.GetNextFreeNumerSprawy(typ, rokSprawy);

        #endregion
        #region asynchronous Get methods

        public async Task<int[]> GetAllIdSprawAsync() => await _dbGlobalSprawyManager.GetAllIdSprawAsync();
        public async Task<int[]> GetExistingLataSprawAsync() => await _dbGlobalSprawyManager.GetExistingLataSprawAsync();
        public async Task<int> GetNextFreeNumerSprawyAsync(ETypSprawy typ, int rokSprawy) => await _dbGlobalSprawyManager.GetNextFreeNumerSprawyAsync(typ, rokSprawy);

        #endregion
        #endregion


        #region IDbKomornikDataManager methods
        #region synchronous Get methods

        public KomornikBasicData GetKomornikBasicData() => _dbKomornikDataManager.GetKomornikBasicData();

        #endregion
        #region asynchronous Get methods

        public async Task<KomornikBasicData> GetKomornikBasicDataAsync() => await _dbKomornikDataManager.GetKomornikBasicDataAsync();

        #endregion
        #endregion


        #region IDbAdnotacjeManager methods
        #region synchronous Get methods

        public int GetMaxNumerPaczkiAdnotacji() => _dbAdnotacjeManager.GetMaxNumerPaczkiAdnotacji();

        #endregion
        #region asynchronous Get methods

        public async Task<int> GetMaxNumerPaczkiAdnotacjiAsync() => await _dbAdnotacjeManager.GetMaxNumerPaczkiAdnotacjiAsync();

        #endregion
        #endregion


        #region IDbStructureManager methods
        #region synchronous Get methods

        /// <summary>
        /// Returns a nullable int, so callers must handle a null result as well as a number. The
        /// wrapper substitutes no default.
        /// </summary>
        public int? GetDatabaseVersion() => _dbStructureManager.GetDatabaseVersion();
        /// <summary>
        /// rokBazy and numerBazy default to null on this class. A call made through IDbManager uses
        /// the defaults declared on the interface instead, because C# fills optional arguments from
        /// the declaration the caller compiles against. Unlike GetEntity, TEntity is unconstrained
        /// here and only UContext must be an IDbContextEF.
        /// </summary>
        public string GetDataTypeName<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF => _dbStructureManager.GetDataTypeName<TEntity, UContext>(propertyName, rokBazy, numerBazy);
        public string GetTableName<TEntity, UContext>(int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF => _dbStructureManager.GetTableName<TEntity, UContext>(rokBazy, numerBazy);
        public string GetColumnName<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF => _dbStructureManager.GetColumnName<TEntity, UContext>(propertyName, rokBazy, numerBazy);

        #endregion
        #region asynchronous Get methods

        public async Task<int?> GetDatabaseVersionAsync() => await _dbStructureManager.GetDatabaseVersionAsync();
        /// <summary>
        /// Same forwarding as the synchronous form. propertyName is passed through as a string, so
        /// a mistyped name compiles and is only caught, if at all, by the structure manager.
        /// </summary>
        public async Task<string> GetDataTypeNameAsync<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF => await _dbStructureManager.GetDataTypeNameAsync<TEntity, UContext>(propertyName, rokBazy, numerBazy);
        public async Task<string> GetTableNameAsync<TEntity, UContext>(int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF => await _dbStructureManager.GetTableNameAsync<TEntity, UContext>(rokBazy, numerBazy);
        public async Task<string> GetColumnNameAsync<TEntity, UContext>(string propertyName, int? rokBazy = null, int? numerBazy = null) where UContext : IDbContextEF => await _dbStructureManager.GetColumnNameAsync<TEntity, UContext>(propertyName, rokBazy, numerBazy);
        /// <summary>
        /// Sits in the asynchronous region but is synchronous. It goes to the structure manager
        /// like the rest of this group, and its async twin follows.
        /// </summary>
        public string[] GetRecognizedDatabasesNames() => _dbStructureManager.GetRecognizedDatabasesNames();
        public async Task<string[]> GetRecognizedDatabasesNamesAsync() => await _dbStructureManager.GetRecognizedDatabasesNamesAsync();

        #endregion
        #endregion


        #region IDbKsiegaPienieznaManager methods
        #region synchronous Get methods

        /// <summary>
        /// The year is forwarded as is. If a caller first reads GetMaxRokKsiegi and then calls this
        /// with that year, the result comes from two separate reads, with nothing at this level
        /// linking them.
        /// </summary>
        public int GetMaxNumerKsiegi(int rokKsiegi) => _dbKsiegaPienieznaManager.GetMaxNumerKsiegi(rokKsiegi);
        public int GetMaxRokKsiegi() => _dbKsiegaPienieznaManager.GetMaxRokKsiegi();

        #endregion
        #region asynchronous Get methods

        /// <summary>
        /// Mirrors the two synchronous methods in swapped order. Each awaits its own inner task
        /// independently.
        /// </summary>
        public async Task<int> GetMaxRokKsiegiAsync() => await _dbKsiegaPienieznaManager.GetMaxRokKsiegiAsync();
        public async Task<int> GetMaxNumerKsiegiAsync(int rokKsiegi) => await _dbKsiegaPienieznaManager.GetMaxNumerKsiegiAsync(rokKsiegi);

        #endregion
        #endregion
    }
}
