/*
 * Looks up bank names, bank data, a Sad record for an address and a Komornik full name by calling
 * functions exported from two native libraries, db.dll and idb.dll. Each public method first
 * checks LocalDbIsActive. It then routes its native call through AccessDbInternal, which checks
 * for and loads the libraries, runs the call under a shared lock, converts the returned UTF-16
 * pointer to a string and logs failures. Native replies are semicolon-separated text, so callers
 * reject empty text or "fail" and split on ';' before reading fields. The Sad lookup chains three
 * native calls and hands the last reply to SadParser.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Utils;
using LocalDbManager.Data;
using LocalDbManager.Parsers;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace LocalDbManager
{
    public static partial class LocalDbAccess
    {
        /// <summary>
        /// Shared by every native call, so only one thread at a time is inside either library.
        /// </summary>
        private static readonly object LOCK = new object();
        private static readonly SadParser _sadParser = new SadParser();

        /// <summary>
        /// When false, every public lookup returns null without loading or calling the native
        /// libraries.
        /// </summary>
        public static bool LocalDbIsActive { get; set; }

        [DllImport("kernel32", EntryPoint = "LoadLibrary", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibrary(string librayName);

        [DllImport("idb.dll", EntryPoint = "rachunek_to_nazwa", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr rachunek_to_nazwa([MarshalAsAttribute(UnmanagedType.BStr)] string numerRachunku);

        [DllImport("db.dll", EntryPoint = "c_findcell", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr c_findcell(
            [MarshalAsAttribute(UnmanagedType.BStr)] string postalCode,
            [MarshalAsAttribute(UnmanagedType.BStr)] string post,
            [MarshalAsAttribute(UnmanagedType.BStr)] string city,
            [MarshalAsAttribute(UnmanagedType.BStr)] string street,
            [MarshalAsAttribute(UnmanagedType.BStr)] string number,
            [MarshalAsAttribute(UnmanagedType.BStr)] string z_kodem);

        [DllImport("idb.dll", EntryPoint = "get_sad_id", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr get_sad_id([MarshalAsAttribute(UnmanagedType.BStr)] string id);

        [DllImport("idb.dll", EntryPoint = "get_court_r", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr get_court_r([MarshalAsAttribute(UnmanagedType.BStr)] string idSad);

        [DllImport("idb.dll", EntryPoint = "get_customer_kod_urzedu", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr Get_customer_kod_urzedu(
            [MarshalAsAttribute(UnmanagedType.BStr)] string imie,
            [MarshalAsAttribute(UnmanagedType.BStr)] string nazwisko,
            [MarshalAsAttribute(UnmanagedType.BStr)] string sad,
            [MarshalAsAttribute(UnmanagedType.BStr)] string email);

        [DllImport("idb.dll", EntryPoint = "get_komornik_row_by_kod_urzedu", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr Get_komornik_row_by_kod_urzedu([MarshalAsAttribute(UnmanagedType.BStr)] string kodUrzedu);

        [DllImport("idb.dll", EntryPoint = "get_Bank", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr Get_Bank([MarshalAsAttribute(UnmanagedType.BStr)] string numerRozliczeniowy);

        public static string GetNazwaBanku(string numerRachunku)
        {
            if (!LocalDbIsActive)
                return null;

            // An eight-character input such as "12345678" becomes "8123456788" before the call;
            // null and other lengths pass unchanged.
            if (numerRachunku?.Length == 8)
                numerRachunku = '8' + numerRachunku + '8';

            var result = AccessDbInternal(() => rachunek_to_nazwa(numerRachunku), numerRachunku);
            // Empty or whitespace-only text and the null that AccessDbInternal returns on failure
            // all map to null.
            return !string.IsNullOrWhiteSpace(result) ? result : null;
        }

        public static string GetBankData(NumerRozliczeniowy numerRozliczeniowy)
        {
            if (!LocalDbIsActive)
                return null;

            // Expects a non-null argument, since its cleaned form is read before any native call.
            var input = numerRozliczeniowy.CleanNumerRozliczeniowy;
            var result = AccessDbInternal(() => Get_Bank(input), input);

            return !string.IsNullOrWhiteSpace(result) ? result : null;
        }

        public static Sad GetSadRejonowyOsoby(string postalCode, string post, string city, string street, string number, bool z_kodem = false)
        {
            if (!LocalDbIsActive)
                return null;

            // The house number must be a plain integer, so "12A" or an empty string yields null
            // before any native call.
            if (!int.TryParse(number, out _))
                return null;

            // The same six values joined with ';' are passed only for the error log; z_kodem is
            // sent as "True" or "False".
            var idInstytucjiResult = AccessDbInternal(() => c_findcell(
                postalCode,
                post,
                city,
                street,
                number, z_kodem.ToString()),

                string.Join(";",
                new[]{ postalCode,
                       post,
                       city,
                       street,
                       number,
                       z_kodem.ToString()}));

            // A "fail" reply is recognised case-insensitively and regardless of surrounding
            // spaces.
            if (string.IsNullOrWhiteSpace(idInstytucjiResult) || idInstytucjiResult.ToLower().Trim().Equals("fail"))
                return null;

            var idInstytucjiSplits = idInstytucjiResult.Split(';');
            // The reply needs at least two fields, but only the first is used; for example,
            // "123;..." gives the id "123".
            if (idInstytucjiSplits == null || idInstytucjiSplits.Length < 2)
                return null;

            var idInstytucji = idInstytucjiSplits.First();
            if (!int.TryParse(idInstytucji, out _))
                return null;

            // Each step must yield an integer string before the next native call is made; the
            // final row from get_court_r is parsed as a Rejonowy Sad.
            var sadId = AccessDbInternal(() => get_sad_id(idInstytucji), idInstytucji);
            if (!int.TryParse(sadId, out _))
                return null;

            var result = AccessDbInternal(() => get_court_r(sadId), sadId);
            if (string.IsNullOrWhiteSpace(result) || result.ToLower().Trim().Equals("fail"))
                return null;

            var sad = _sadParser.Parse(result, Sad.ETypSadu.Rejonowy);
            return sad;
        }

        public static string GetKomornikFullName(string imie, string nazwisko, string sad, string email)
        {
            if (!LocalDbIsActive)
                return null;

            var result = AccessDbInternal(() => Get_customer_kod_urzedu(
                imie,
                nazwisko,
                sad,
                email),

                "imie:" + imie +
                "| nazwisko:" + nazwisko +
                "| sad:" + sad +
                "| email:" + email);

            var kodUrzedu = result;
            // An empty code means no match, and the second lookup is skipped.
            if (string.IsNullOrWhiteSpace(kodUrzedu))
                return null;


            var komornikRow = AccessDbInternal(() => Get_komornik_row_by_kod_urzedu(kodUrzedu), "Kod_urzedu = '0" + kodUrzedu);
            if (string.IsNullOrWhiteSpace(komornikRow))
                return null;

            var splits = komornikRow.Split(';');
            // The row must have at least 18 fields; the one at index 17, the eighteenth, is
            // returned as the full name.
            if (splits.Length < 18)
                return null;

            var fullName = splits[17];
            return fullName;
        }

        /// <summary>
        /// Each library is tried first in the application's parent path and then at the fallback
        /// path from MyPath; both must load. Loading from explicit paths lets the bare names in the
        /// DllImport attributes bind to modules already in the process.
        /// </summary>
        private static bool LoadLibraries()
        {
            var localResult = LoadLibraryWithLogging(Path.Combine(MyPath.Instance.AppParentPathString, "db.dll"));
            if (!localResult)
                localResult = LoadLibraryWithLogging(MyPath.Instance.DelphiDBDllPath);

            var localResultIdb = LoadLibraryWithLogging(Path.Combine(MyPath.Instance.AppParentPathString, "idb.dll"));
            if (!localResultIdb)
                localResultIdb = LoadLibraryWithLogging(MyPath.Instance.DelphiIDBDllPath);

            return localResult && localResultIdb;
        }

        private static string AccessDbInternal(Func<IntPtr> function, string input)
        {
            // The existence check and loading run on every call, before the lock is taken; if
            // either fails, the native function is not called and null is returned.
            var dllsExist = DllsExistChecker.Check();
            var dllsLoaded = dllsExist && LoadLibraries();

            if (dllsLoaded)
            {
                lock (LOCK)
                {
                    try
                    {
                        var result = function.Invoke();
                        // A null pointer from the native side becomes an empty string, which
                        // callers treat as no result.
                        return Marshal.PtrToStringUni(result) ?? string.Empty;
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the call or the conversion is logged with the input
                        // text and the last Win32 error code, and null is returned.
                        var errcode = Marshal.GetLastWin32Error();
                        ActiveLogger.Instance.LogError($"{nameof(LocalDbAccess)}.{nameof(AccessDbInternal)} input: {input} errcode: {errcode}", ex);
                        return null;
                    }
                }
            }


            return null;
        }
    }
}
