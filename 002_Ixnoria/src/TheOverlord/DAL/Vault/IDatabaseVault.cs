/*
 * Declares one synchronous surface over a database: lists of sprawa ids and years, komornik basic
 * data, PersonalIdentification lookups for Dluznik and Wierzyciel pairs, Pesele and
 * DluznikBasicData, kody klauzul and their bindings, TinySprawa queries, the current date,
 * permission and database-name checks, Wierzyciel records and connection parameters. Unlike
 * IDbTinySprawaManager and IDbWierzycieleManager, it has no Task-returning members, so every
 * member hands back its result directly.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.DataContainers.DBInitialization;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.DAL.Vault
{
    public interface IDatabaseVault
    {
        int[] GetAllIdSpraw();

        int[] GetExistingLataSpraw();

        IKomornikBasicData GetKomornikBasicData();

        PersonalIdentification[] GetIdSprawDluznikow(IEnumerable<PersonalIdentification> pairs);

        PersonalIdentification[] GetIdSprawWierzycieli(IEnumerable<PersonalIdentification> pairs);

        DateTime GetCurrentDate();

        string[] GetAllPeseleDluznikow();

        DluznikBasicData[] GetAllDluznicyBasicData();

        KodKlauzuliSprawyBindingCollection GetIdSprawByKodyKlauzul(IEnumerable<string> kodyKlauzul);

        /// <summary>
        /// The string and DataBox&lt;string&gt; overloads differ only by element type, so a bare
        /// null argument is ambiguous and does not compile.
        /// </summary>
        KodKlauzuliSprawyBindingCollection GetIdSprawByKodyKlauzul(IEnumerable<DataBox<string>> kodyKlauzul);

        string[] GetAllKodyKlauzulInDatabase();

        TinySprawa[] GetTinySprawy(IEnumerable<int> ids);

        TinySprawa[] GetTinySprawy(IEnumerable<SygnaturaSprawy> sygnatury);

        TinySprawa[] GetTinySprawy(DateTime dataOD, DateTime dataDO, ETypSprawy typSprawy);

        TinySprawa[] GetTinySprawy(int yearFromSygnatura_FROM, int yearFromSygnatura_TO);

        TinySprawa[] GetAllTinySprawy();

        DbAccessibilityResult CheckPermissions();

        string[] GetRecognizedDatabasesNames();

        /// <summary>
        /// This returns the IWierzyciel interface type, while IDbWierzycieleManager returns the
        /// concrete Wierzyciel.
        /// </summary>
        IWierzyciel[] GetAllWierzyciele();

        DBConnectionParams GetDbParams();
    }
}
