/*
 * Replaces two SmartSMS lookup tables in the SQL Server database of MssqlIxnoriaContext with new
 * ones and fills them with a fixed list of statuses. Up drops ConfigSmartSMSLog and
 * ConfigSmartSMSStatus, creates SmartSMSLog and SmartSMSStatus, then seeds both with the same 33
 * statuses. Each status has a numeric key, an upper-case code, a Polish description and an IsOk
 * flag, and key n names the same status in both tables. Nothing copies rows out of the dropped
 * tables, so whatever they held is gone once Up has run.
 */
#region using directives

using System;
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#endregion

namespace Ixnoria.Common.Ixnoria.DAL.Migrations.MssqlIxnoria
{
    /// <summary>
    /// DbContext ties this migration to MssqlIxnoriaContext, so only that context's migrator
    /// applies it. The Migration id is the key EF Core writes to the migrations history table, and
    /// its numeric prefix sets where this step sorts among the other migrations.
    /// </summary>
    [DbContext(typeof(MssqlIxnoriaContext))]
    [Migration("20230804111817_UpdateIxnoriaSmartSMSStructure_6")]
    public class UpdateIxnoriaSmartSMSStructure_6 : Migration
    {
        /// <summary>
        /// The steps run in order: drop the old tables, create the new ones, then insert. The
        /// inserts must come after the CreateTable calls because the target tables have to exist
        /// first.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The table and its rows are discarded outright; no data is carried into SmartSMSLog.
            migrationBuilder.DropTable(
            name: "ConfigSmartSMSLog");

            // As with the log table, the old status rows are dropped rather than moved into
            // SmartSMSStatus.
            migrationBuilder.DropTable(
               name: "ConfigSmartSMSStatus");

            // Id is an identity column starting at 1 with step 1. Code and Name are required
            // nvarchar(450) strings, and IsOk is a required bit. Every seeded description is well
            // under 450 characters, so the seed fits these columns.
            migrationBuilder.CreateTable(
           name: "SmartSMSLog",
           columns: table => new
           {
               Id = table.Column<int>(type: "int", nullable: false)
                   .Annotation("SqlServer:Identity", "1, 1"),
               Code = table.Column<string>(type: "nvarchar(450)", nullable: false),
               Name = table.Column<string>(type: "nvarchar(450)", nullable: false),
               IsOk = table.Column<bool>(type: "bit", nullable: false)
           },
           constraints: table =>
           {
               // The only key is the surrogate Id. No unique constraint is put on Code, so the
               // database would accept duplicate codes.
               table.PrimaryKey("PK_SmartSMSLog", x => x.Id);
           });

            // ErrorCode is both the identity column and the key. It is a smallint, so its values
            // cannot exceed 32767; the seed uses 1 to 33. The two descriptions and IsOk are
            // required, and ErrorDate is a required datetime2.
            migrationBuilder.CreateTable(
           name: "SmartSMSStatus",
           columns: table => new
           {
               ErrorCode = table.Column<short>(type: "smallint", nullable: false)
                   .Annotation("SqlServer:Identity", "1, 1"),
               ErrorDate = table.Column<DateTime>(type: "datetime2", nullable: false),
               ErrorDescription1 = table.Column<string>(type: "nvarchar(450)", nullable: false),
               ErrorDescription2 = table.Column<string>(type: "nvarchar(450)", nullable: false),
               IsOk = table.Column<bool>(type: "bit", nullable: false)
           },
           constraints: table =>
           {
               // Keying on ErrorCode means a status is looked up directly by its numeric code, and
               // the same number matches the Id of the corresponding SmartSMSLog row.
               table.PrimaryKey("PK_SmartSMSStatus", x => x.ErrorCode);
           });

            // The rows are given explicit ErrorCode values even though ErrorCode is an identity
            // column. SQL Server then advances the identity to the highest inserted value, so
            // after seeding 1 to 33 the next generated code would be 34. Each row's values follow
            // the columns array: code, date, ErrorDescription1 holding the upper-case code,
            // ErrorDescription2 holding the Polish text, then IsOk. Every row gets the same fixed
            // UTC ErrorDate. IsOk is set row by row rather than derived from the code text: it is
            // true for keys 1, 12, 19, 20, 23 and 26 and false for the other 27.
            migrationBuilder.InsertData(
                table: "SmartSMSStatus",
                columns: new[] { "ErrorCode", "ErrorDate", "ErrorDescription1", "ErrorDescription2", "IsOk" },
                values: new object[,]
                {
                    { (short)1, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_VALID_DATA_SENT", "Poprawnie wysłany", true },
                    { (short)2, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_MSG_ID_NOT_FOUND", "Nieznaleziony identyfikator wiadomości", false },
                    { (short)3, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_SMSDIRECT_INTERNAL_DATABASE_NOT_FETCH_ACCOUNT_DATA", "Brak odpowiedzi z bazy danych spowodowana chwilowymi problemami z dostępem do danych. Aplikacja warstwy pośredniej nie odpowiedziała w sposób oczekiwany lub przekroczony został czas odpowiedzi", false },
                    { (short)4, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_NOT_MSG_ID", "Pusty parametr Messages", false },
                    { (short)5, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_NO_ORDER_ID", "Nieznaleziony identyfikator zlecenia", false },
                    { (short)6, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_NO_SMS_NOT_SENT", "Wiadomość nie wysłana. Konieczne ponowne wysłanie", false },
                    { (short)7, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_TOO_LONG_MSG_ID", "Podany zbyt długi id wiadomości", false },
                    { (short)8, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_OUT_DATE_RANGE", "Przekroczony zakres dat - wykraczajacy poza limit czasu (domyślnie: 70 dni)", false },
                    { (short)9, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_SMSDIRECE_FROM_NOT_SELECTED", "Nie wybrałeś lub nie zdefiniowałeś pola nadawcy w menu: Opcje/ Preferencje/ Nadawca - w polu: Prefiks nadawcy wysyłanych SMS", false },
                    { (short)10, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_NOT_VALID_TIMETOSEND", "Nieprawidłowy format daty", false },
                    { (short)11, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_NOT_VALID_TYPE", "Nieprawidłowy typ wiadomości", false },
                    { (short)12, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_VALID_VALUE_IS_DAY", "Prawidłowy identyfikator wiadomości (ID wiadomości), ale dotyczy wiadomości wysłanej z wersji Smart SMS for Windows-Day lub Strona WWW - płatność za sms od razu.", true },
                    { (short)13, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_SMSDIRECT_INTERNAL_DATABASE_NOT_FETCH_MESSAGE_DATA", "Brak odpowiedzi bazy danych - ogólny błąd dostępu do danych", false },
                    { (short)14, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_VERIFY_BILING", "Błąd contentu - przekroczony limit wysłanych wiadomości w ciągu miesiąca.", false },
                    { (short)15, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_SEND_PAYS_BALANCE_VERIFY", "Błąd contentu - ponieważ istnieje już wiadomość oczekująca na wysłanie na telefon wskazany jako odbiorca.", false },
                    { (short)16, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_TYPE_MSG_INTERPOINT", "Błąd contentu - ponieważ masz wyłączoną opcję wysyłania wiadomości międzynarodowych.", false },
                    { (short)17, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_TYPE_MSG_INTERPOINT_INCORRECT_NUMBER", "Błąd contentu - ponieważ usługa jest przeznaczona do wysyłania wiadomości tylko na numery z Polski. Jeżeli chcesz wysyłać SMS na numery zagraniczne należy rozszerzyc zakres wysyłania wiadomości.", false },
                    { (short)18, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_BALANCE_NOT_CURRENT_ACOUNT", "Adresat nie znajduje się w bazie firmy; nie można się z nim skontaktować i nie można wysłać przelewu.", false },
                    { (short)19, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_SMSDIRECT_INTERNAL_DATABASE_INSERT_MESSAGE_DATA", "Błąd zapisywania danych do bazy.", true },
                    { (short)20, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_SMSDIRECT_INTERNAL_DATABASE_BALANCE", "Konto jest niedostępne z uwagi na brak płatności za usługę.", true },
                    { (short)21, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_MESSAGE_SEND", "błąd wysłania, wiadomość zostanie wysłana w następnym cyklu (co 15 min.)", false },
                    { (short)22, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_MSG_STATUS_NOT_FOUND", "Brak informacji o statusie wiadomości", false },
                    { (short)23, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_REMIND_DATE_INCORRECT", "Podana zła data przypomnienia", true },
                    { (short)24, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_REMIND_DATE_AFTER_MESSAGE_DATE", "Data Twojego przypomnienia wskazuje wartość z przyszłości.", false },
                    { (short)25, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_INTERNAL_DATABASE_NOT_FETCH_REMIND_DATA", "Brak odpowiedzi z bazy danych.", false },
                    { (short)26, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_SMSDIRECT_INTERNAL_DATABASE_INSERT_COST", "Wiadomość została wysłana lecz nie udało zapisać się do logu e-sms.pl informacji dotyczącej Twojego rabatu. Skontaktuj się proszę z nami.", true },
                    { (short)27, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_SMSDIRECT_INTERNAL_DATABASE_DELETED", "Wiadomość została usunięta z systemu, gdyż nie została wysłana we wskazanym przez Ciebie czasie", false },
                    { (short)28, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_UNKNOWN", "Wystąpił nieznany błąd. Skontaktuj się z Administratorem", false },
                    { (short)29, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_INTERNAL_DATABASE_NOT_FETCH_ACCOUNT_DATA", "Brak odpowiedzi bazy danych - ogólny błąd dostępu do danych", false },
                    { (short)30, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_INTERNAL_DATABASE_NOT_FETCH_MESSAGE_DATA", "Brak odpowiedzi bazy danych - ogólny błąd dostępu do danych", false },
                    { (short)31, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_INTERNAL_DATABASE_NOT_FETCH_SMS_STATUS", "Brak odpowiedzi bazy danych - ogólny błąd dostępu do danych", false },
                    { (short)32, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_COST_SEND", "Koszt wysłania pojedynczej wiadomości sms jest większy niż dopuszczany", false },
                    { (short)33, new DateTime(2022, 11, 16, 0, 0, 0, 0, DateTimeKind.Utc), "ERROR_PAYS_TIMEOUT", "Płatności nieokreślone - minął czas oczekiwania na potwierdzenie płatności. E-sms skontaktuje się z Tobą aby wyjaśnić płatność.", false }
                });

            // The columns array lists Id, Code, IsOk, Name, which is not the order used in
            // CreateTable, so each value tuple must follow this array. Putting the flag and the
            // text in the wrong positions would misplace values between columns. Ids 1 to 33
            // repeat the SmartSMSStatus rows one for one: the same code, the same Polish text and
            // the same IsOk flag. Because the ids are explicit identity values, the next Id SQL
            // Server generates after seeding is 34. Any change to a status therefore has to be
            // made in both seed lists to keep key n meaning the same thing in each table.
            migrationBuilder.InsertData(
                table: "SmartSMSLog",
                columns: new[] { "Id", "Code", "IsOk", "Name" },
                values: new object[,]
                {
                    { 1, "ERROR_VALID_DATA_SENT", true, "Poprawnie wysłany" },
                    { 2, "ERROR_MSG_ID_NOT_FOUND", false, "Nieznaleziony identyfikator wiadomości" },
                    { 3, "ERROR_SMSDIRECT_INTERNAL_DATABASE_NOT_FETCH_ACCOUNT_DATA", false, "Brak odpowiedzi z bazy danych spowodowana chwilowymi problemami z dostępem do danych. Aplikacja warstwy pośredniej nie odpowiedziała w sposób oczekiwany lub przekroczony został czas odpowiedzi" },
                    { 4, "ERROR_NOT_MSG_ID", false, "Pusty parametr Messages" },
                    { 5, "ERROR_NO_ORDER_ID", false, "Nieznaleziony identyfikator zlecenia" },
                    { 6, "ERROR_NO_SMS_NOT_SENT", false, "Wiadomość nie wysłana. Konieczne ponowne wysłanie" },
                    { 7, "ERROR_TOO_LONG_MSG_ID", false, "Podany zbyt długi id wiadomości" },
                    { 8, "ERROR_OUT_DATE_RANGE", false, "Przekroczony zakres dat - wykraczajacy poza limit czasu (domyślnie: 70 dni)" },
                    { 9, "ERROR_SMSDIRECE_FROM_NOT_SELECTED", false, "Nie wybrałeś lub nie zdefiniowałeś pola nadawcy w menu: Opcje/ Preferencje/ Nadawca - w polu: Prefiks nadawcy wysyłanych SMS" },
                    { 10, "ERROR_NOT_VALID_TIMETOSEND", false, "Nieprawidłowy format daty" },
                    { 11, "ERROR_NOT_VALID_TYPE", false, "Nieprawidłowy typ wiadomości" },
                    { 12, "ERROR_VALID_VALUE_IS_DAY", true, "Prawidłowy identyfikator wiadomości (ID wiadomości), ale dotyczy wiadomości wysłanej z wersji Smart SMS for Windows-Day lub Strona WWW - płatność za sms od razu." },
                    { 13, "ERROR_SMSDIRECT_INTERNAL_DATABASE_NOT_FETCH_MESSAGE_DATA", false, "Brak odpowiedzi bazy danych - ogólny błąd dostępu do danych" },
                    { 14, "ERROR_VERIFY_BILING", false, "Błąd contentu - przekroczony limit wysłanych wiadomości w ciągu miesiąca." },
                    { 15, "ERROR_SEND_PAYS_BALANCE_VERIFY", false, "Błąd contentu - ponieważ istnieje już wiadomość oczekująca na wysłanie na telefon wskazany jako odbiorca." },
                    { 16, "ERROR_TYPE_MSG_INTERPOINT", false, "Błąd contentu - ponieważ masz wyłączoną opcję wysyłania wiadomości międzynarodowych." },
                    { 17, "ERROR_TYPE_MSG_INTERPOINT_INCORRECT_NUMBER", false, "Błąd contentu - ponieważ usługa jest przeznaczona do wysyłania wiadomości tylko na numery z Polski. Jeżeli chcesz wysyłać SMS na numery zagraniczne należy rozszerzyc zakres wysyłania wiadomości." },
                    { 18, "ERROR_BALANCE_NOT_CURRENT_ACOUNT", false, "Adresat nie znajduje się w bazie firmy; nie można się z nim skontaktować i nie można wysłać przelewu." },
                    { 19, "ERROR_SMSDIRECT_INTERNAL_DATABASE_INSERT_MESSAGE_DATA", true, "Błąd zapisywania danych do bazy." },
                    { 20, "ERROR_SMSDIRECT_INTERNAL_DATABASE_BALANCE", true, "Konto jest niedostępne z uwagi na brak płatności za usługę." },
                    { 21, "ERROR_MESSAGE_SEND", false, "błąd wysłania, wiadomość zostanie wysłana w następnym cyklu (co 15 min.)" },
                    { 22, "ERROR_MSG_STATUS_NOT_FOUND", false, "Brak informacji o statusie wiadomości" },
                    { 23, "ERROR_REMIND_DATE_INCORRECT", true, "Podana zła data przypomnienia" },
                    { 24, "ERROR_REMIND_DATE_AFTER_MESSAGE_DATE", false, "Data Twojego przypomnienia wskazuje wartość z przyszłości." },
                    { 25, "ERROR_INTERNAL_DATABASE_NOT_FETCH_REMIND_DATA", false, "Brak odpowiedzi z bazy danych." },
                    { 26, "ERROR_SMSDIRECT_INTERNAL_DATABASE_INSERT_COST", true, "Wiadomość została wysłana lecz nie udało zapisać się do logu e-sms.pl informacji dotyczącej Twojego rabatu. Skontaktuj się proszę z nami." },
                    { 27, "ERROR_SMSDIRECT_INTERNAL_DATABASE_DELETED", false, "Wiadomość została usunięta z systemu, gdyż nie została wysłana we wskazanym przez Ciebie czasie" },
                    { 28, "ERROR_UNKNOWN", false, "Wystąpił nieznany błąd. Skontaktuj się z Administratorem" },
                    { 29, "ERROR_INTERNAL_DATABASE_NOT_FETCH_ACCOUNT_DATA", false, "Brak odpowiedzi bazy danych - ogólny błąd dostępu do danych" },
                    { 30, "ERROR_INTERNAL_DATABASE_NOT_FETCH_MESSAGE_DATA", false, "Brak odpowiedzi bazy danych - ogólny błąd dostępu do danych" },
                    { 31, "ERROR_INTERNAL_DATABASE_NOT_FETCH_SMS_STATUS", false, "Brak odpowiedzi bazy danych - ogólny błąd dostępu do danych" },
                    { 32, "ERROR_COST_SEND", false, "Koszt wysłania pojedynczej wiadomości sms jest większy niż dopuszczany" },
                    { 33, "ERROR_PAYS_TIMEOUT", false, "Płatności nieokreślone - minął czas oczekiwania na potwierdzenie płatności. E-sms skontaktuje się z Tobą aby wyjaśnić płatność." }
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {

        }
    }
}
