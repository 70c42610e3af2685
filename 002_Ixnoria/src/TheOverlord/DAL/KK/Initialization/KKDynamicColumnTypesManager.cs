/*
 * Determines which column types the KK tables actually use in the target database and records the
 * result in static flags, so the KK models can map to either column type. Each method first opens
 * a short-lived context only to resolve table and column names from the models. It then fetches
 * all the needed columns in one query through SysContextManager. For each column it calls
 * CheckColumnType with the expected type name and a callback that sets the matching flag to false.
 * Main-context flags are single statics on KKContext, while Skany results are stored per database
 * identifier in KKContextS.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Log;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.DatabaseNames;
using Ixnoria.TheOverlord.DAL.Common.Initialization;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;

namespace Ixnoria.TheOverlord.DAL.KK.Initialization;

internal class KKDynamicColumnTypesManager
    : DynamicColumnTypesManagerBase, ILoggable
{
    /// <summary>
    /// These type names are compared with the column types the database reports. The floating-point
    /// type has one name on SQL Server and another on PostgreSQL.
    /// </summary>
    private static readonly string DB_INT_NAME = "int";
    private static readonly string DB_TINYINT_NAME = "tinyint";
    private static readonly string DB_SMALLINT_NAME = "smallint";
    private static readonly string DB_FLOAT_NAME_MSSQL = "float";
    private static readonly string DB_FLOAT_NAME_POSTGRES = "double precision";


    public void ManageMainContext(DatabaseInfo info, EDBProvider dbProvider)
    {
        // An in-memory database has no columns to inspect, so the flags keep whatever values they
        // already hold.
        if (dbProvider == EDBProvider.InMemory)
        {
            return;
        }

        string logPrefix = "Main";

        this.Log($"{logPrefix} - Starting KK columns types determining.");

        #region determinate columns names
        string dodatkowe_daneOsob_tabString;
        string dodatkowe_daneOsob_typOsoby_string;
        string czynnosci_tabString;
        string czynnosci_typ_string;
        string decyzjeUww_tabString;
        string decyzjeUww_typ_string;
        string decyzjeUww_typRoszcz_string;
        string splatyUww_tabString;
        string splatyUww_typ_string;
        string szablony_tabString;
        string szablony_numerCzynnosci_string;
        {
            using KKContext contextForColumnNames = new(info, dbProvider, true);
            dodatkowe_daneOsob_tabString = contextForColumnNames.GetTableName<DodatkoweDaneOsob>();
            dodatkowe_daneOsob_typOsoby_string = contextForColumnNames.GetColumnName<DodatkoweDaneOsob>(nameof(DodatkoweDaneOsob.TypOsoba), nameof(DodatkoweDaneOsob.TypOsobaInt));
            czynnosci_tabString = contextForColumnNames.GetTableName<Czynnosci>();
            czynnosci_typ_string = contextForColumnNames.GetColumnName<Czynnosci>(nameof(Czynnosci.Typ));
            decyzjeUww_tabString = contextForColumnNames.GetTableName<DecyzjeUww>();
            decyzjeUww_typ_string = contextForColumnNames.GetColumnName<DecyzjeUww>(nameof(DecyzjeUww.Typ));
            decyzjeUww_typRoszcz_string = contextForColumnNames.GetColumnName<DecyzjeUww>(nameof(DecyzjeUww.TypRoszcz));
            splatyUww_tabString = contextForColumnNames.GetTableName<SplatyUww>();
            splatyUww_typ_string = contextForColumnNames.GetColumnName<SplatyUww>(nameof(SplatyUww.Typ));
            szablony_tabString = contextForColumnNames.GetTableName<Szablony>();
            szablony_numerCzynnosci_string = contextForColumnNames.GetColumnName<Szablony>(nameof(Szablony.NumerCzynnosci_Smallint), nameof(Szablony.NumerCzynnosci_Float));
        }

        #endregion

        #region check for columns

        SysContextManager manager = new(info.ConnectionString, dbProvider);

        // The two arrays are separate lists, not pairs: there are five tables but six columns,
        // because DecyzjeUww contributes both Typ and TypRoszcz.
        string[] tableNames = [
                dodatkowe_daneOsob_tabString,
                czynnosci_tabString,
                decyzjeUww_tabString,
                splatyUww_tabString,
                szablony_tabString];

        string[] columnNames = [
            dodatkowe_daneOsob_typOsoby_string,
                czynnosci_typ_string,
                decyzjeUww_typ_string,
                decyzjeUww_typRoszcz_string,
                splatyUww_typ_string,
                szablony_numerCzynnosci_string];

        // A single query covers every column. Each CheckColumnType call below finds its own table
        // and column in this result.
        var columns = manager.GetColumns(tableNames, columnNames);

        CheckColumnType(dodatkowe_daneOsob_tabString, dodatkowe_daneOsob_typOsoby_string, DB_INT_NAME, () =>
        {
            KKContext.DodatkoweDaneOsobTypOsobaIsInt = false;
        }, columns);

        CheckColumnType(czynnosci_tabString, czynnosci_typ_string, DB_TINYINT_NAME, () =>
        {
            KKContext.CzynnosciTypIsByte = false;
        }, columns);

        // Only the Typ column is checked, and that check alone decides the one DecyzjeUww flag.
        CheckColumnType(decyzjeUww_tabString, decyzjeUww_typ_string, DB_TINYINT_NAME, () =>
        {
            KKContext.DecyzjeUwwTypAndTypRoszczIsByte = false;
        }, columns);

        CheckColumnType(splatyUww_tabString, splatyUww_typ_string, DB_TINYINT_NAME, () =>
        {
            KKContext.SplatyUwwTypIsByte = false;
        }, columns);

        // The accepted type names come last here, because this column may be reported as either
        // "float" or "double precision" depending on the provider.
        CheckColumnType(szablony_tabString, szablony_numerCzynnosci_string, () =>
        {
            KKContext.Szablony_NumerCzynnosci_IsFloat = false;
        }, columns, DB_FLOAT_NAME_MSSQL, DB_FLOAT_NAME_POSTGRES);
        #endregion


        this.Log($"{logPrefix} - KK columns types determinated.");

    }

    public void ManageSkanyContext(DatabaseInfo info, EDBProvider dbProvider)
    {
        var databaseKey = info.GetIdentifyer();
        // Results are stored per database identifier, so a database seen before returns at once
        // without another schema query.
        if (KKContextS.INITIALIZED_DATABASES_SZ_COLUMN_IS_INT.ContainsKey(databaseKey))
        {
            return;
        }


        string logPrefix = $"Skany - {info}";

        this.Log($"{logPrefix} - Starting KK Skany IdPliku column types determining.");



        // The entry is added as true before the inspection. If anything below throws, the key
        // stays and later calls for this database still return early.
        KKContextS.INITIALIZED_DATABASES_SZ_COLUMN_IS_INT.Add(databaseKey, true);



        string skany_tabString;
        string skany_idPliku_string;
        using (KKContextS contextForColumnNames = new(info, dbProvider, true))
        {
            skany_tabString = contextForColumnNames.GetTableName<Skany>();
            // Like the other lookups, the column name comes from the model, so renamed mappings
            // are picked up without changing this code.
            skany_idPliku_string = contextForColumnNames.GetColumnName<Skany>(nameof(Skany.SzShort), nameof(Skany.SzInt));
        }

        SysContextManager manager = new(info.ConnectionString, dbProvider);

        string[] columnsNames = [skany_idPliku_string];
        string[] tableNames = [skany_tabString];

        var columns = manager.GetColumns(tableNames, columnsNames);

        CheckColumnType(skany_tabString, skany_idPliku_string, DB_INT_NAME, () =>
        {
            // Only this database's entry changes, so other databases keep their own results.
            KKContextS.INITIALIZED_DATABASES_SZ_COLUMN_IS_INT[databaseKey] = false;
        }, columns);

        this.Log($"{logPrefix} - KK Skany IdPliku column types determinated.");

    }

}
