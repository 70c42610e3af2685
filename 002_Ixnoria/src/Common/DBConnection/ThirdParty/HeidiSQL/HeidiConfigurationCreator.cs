/*
 * Prepares HeidiSQL to open a database session in one of two ways: by writing a
 * portable_settings.txt file into the heidisql folder, or by building a command-line argument
 * string for heidisql.exe. Both public methods read the same IConnectionStringData and pick their
 * values by IsPostgres. Both log any exception and return a fallback, false or an empty string, so
 * callers never see the exception. The settings file stores the password through PasswordHasher's
 * digit encoding, while the argument string passes it through QuoteArgument.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Utils;
using Ixnoria.Utils.ExtensionMethods;

namespace Ixnoria.Common.DBConnection.ThirdParty.HeidiSQL
{
    public class HeidiConfigurationCreator : ILoggable
    {
        /// <summary>
        /// Both paths are computed once, when the type is first used, from
        /// MyPath.Instance.IxnoriaRoot.
        /// </summary>
        public static string HeidiPath = Path.Combine(MyPath.Instance.IxnoriaRoot, "heidisql");
        public static string HeidiExePath = Path.Combine(HeidiPath, "heidisql.exe");

        /// <summary>
        /// One shared encoder serves every CreateConfiguration call.
        /// </summary>
        private static PasswordHasher _passwordHasher = new PasswordHasher();

        public static bool CreateConfiguration(IConnectionStringData databaseConfiguration)
        {
            try
            {
                // The ArgumentNullException is caught by the handler below, so a null argument
                // ends as a logged error and a false return.
                if (databaseConfiguration == null)
                {
                    throw new ArgumentNullException(nameof(databaseConfiguration));
                }

                if (!Directory.Exists(HeidiPath))
                {
                    Directory.CreateDirectory(HeidiPath);
                }

                var iniFilePath = Path.Combine(HeidiPath, @"portable_settings.txt");

                // An existing settings file is renamed with a new GUID suffix, so it is kept and
                // never overwritten.
                if (File.Exists(iniFilePath))
                {
                    File.Move(iniFilePath, iniFilePath + "_" + Guid.NewGuid());
                }

                var content = new List<string>();

                // The server string passed through MakeOnlyLetters becomes the session key under
                // Servers\, while the unaltered server string is written as Host.
                var serverName = databaseConfiguration.Server.MakeOnlyLetters();

                content.Add(@"Servers\" + serverName + @"\Host=" + databaseConfiguration.Server);
                content.Add(@"Servers\" + serverName + @"\User=" + databaseConfiguration.Login);
                // EncodePassword throws on a null or empty password, so an empty value is
                // written for password-less logins instead.
                content.Add(@"Servers\" + serverName + @"\Password=" + (string.IsNullOrEmpty(databaseConfiguration.Password) ? string.Empty : _passwordHasher.EncodePassword(databaseConfiguration.Password)));
                content.Add(@"Servers\" + serverName + @"\Databases=" + databaseConfiguration.Database);
                // Only a TrustedConnection that equals true writes 1; any other value writes 0.
                content.Add(string.Format("{0}{1}{2}{3}{4}", @"Servers\", serverName, @"\WindowsAuth", "=", databaseConfiguration.TrustedConnection == true ? 1 : 0));

                // Port is written only when it has visible characters, so a blank port leaves the
                // key out.
                if (!string.IsNullOrWhiteSpace(databaseConfiguration.Port))
                {
                    content.Add(@"Servers\" + serverName + @"\Port=" + databaseConfiguration.Port);
                }

                content.Add(@"Servers\" + serverName + @"\NetType=" + (databaseConfiguration.IsPostgres ? "6" : "0"));
                content.Add(@"Servers\" + serverName + @"\Active=" + "1");
                content.Add(string.Format("{0}{1}{2}{3}{4}", @"Servers\", serverName, @"\NetType", "=", databaseConfiguration.IsPostgres ? 8 : 4));

                File.WriteAllLines(iniFilePath, content.ToArray());
            }
            catch (Exception e)
            {
                ActiveLogger.Instance.LogError(nameof(HeidiConfigurationCreator), e, nameof(CreateConfiguration), ExLocation.Create(), 81);
                return false;
            }

            return true;
        }

        public static string GetArguments(IConnectionStringData databaseConfiguration)
        {
            try
            {
                if (databaseConfiguration == null)
                {
                    throw new ArgumentNullException(nameof(databaseConfiguration));
                }

                var arguments = string.Empty;

                // For Postgres the port is always 5432 and any configured Port is ignored;
                // otherwise a blank Port falls back to 1433.
                var port = databaseConfiguration.IsPostgres ? "5432" : (string.IsNullOrWhiteSpace(databaseConfiguration.Port) ? "1433" : databaseConfiguration.Port);

                arguments += $"-createsession -nettype{(databaseConfiguration.IsPostgres ? 8 : 4)}";
                arguments = arguments + " -host " + QuoteArgument(databaseConfiguration.Server) + " -port ";
                arguments = arguments + QuoteArgument(port) + " -user ";
                arguments = arguments + QuoteArgument(databaseConfiguration.Login) + " -password ";
                arguments = arguments + QuoteArgument(databaseConfiguration.Password) + " -showdberrors";

                arguments = arguments + " -port " + QuoteArgument(port) + " -wintauth";

                arguments += $"{(databaseConfiguration.TrustedConnection == true ? 1 : 0)}";

                return arguments;
            }
            catch (Exception e)
            {
                ActiveLogger.Instance.LogError(nameof(HeidiConfigurationCreator), e, nameof(GetArguments), ExLocation.Create(), 110);
                return string.Empty;
            }
        }

        /// <summary>
        /// Quotes a value for the Windows command line, where backslashes are literal unless they
        /// come before a double quote. An empty value becomes "" so that its argument slot is kept,
        /// and a value with no whitespace or quote is returned unchanged.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return "\"\"";
            }

            if (value.IndexOfAny(new[] { ' ', '\t', '\n', '\v', '\r', '"' }) < 0)
            {
                return value;
            }

            var builder = new StringBuilder("\"");
            var backslashes = 0;

            foreach (var c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }

                // Backslashes before a quote are doubled and one more escapes the quote, while
                // other backslashes stay as they are: a\"b becomes "a\\\"b".
                builder.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                builder.Append(c);
            }

            // Trailing backslashes are doubled so the closing quote is not escaped: C:\dir \
            // becomes "C:\dir \\".
            builder.Append('\\', backslashes * 2);
            builder.Append('"');

            return builder.ToString();
        }
    }

    /// <summary>
    /// Turns a password into a string of digits by adding a length-based shift to each character
    /// code and appending the shift. DecodePassword reads such a string back from its last
    /// character and the two-character groups before it.
    /// </summary>
    internal class PasswordHasher : ILoggable
    {
        private PasswordHasher _passwordHasher;

        internal PasswordHasher Instance
        {
            get
            {
                if (_passwordHasher == null)
                {
                    _passwordHasher = new PasswordHasher();
                }

                return _passwordHasher;
            }
        }

        internal string EncodePassword(string password)
        {
            var encodePassword = string.Empty;

            // A null or empty password throws, which is why CreateConfiguration checks for one
            // before calling.
            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentNullException(nameof(password));
            }

            var shiftLength = SetShiftNumber(password.Length);

            //Convert Every Char to Oridnal Equivalent and plus shiftLength
            foreach (var ch in password)
            {
                byte[] arrByte;

                try
                {
                    // ASCII encoding replaces any character outside ASCII with '?', so such
                    // characters all encode the same way.
                    arrByte = Encoding.ASCII.GetBytes(ch.ToString());
                }
                catch (Exception ex1)
                {
                    this.LogError(nameof(EncodePassword), ex1, ExLocation.Create(), 42);
                    throw;
                }

                var ordinalNumberPlusShiftLength = ConvertByteToInt(arrByte) + shiftLength;

                // D2 pads to at least two digits, and values of 100 or more give three. For the
                // password A, the length is 1, so the shift is 1 and 65 + 1 gives 66, then the
                // shift is appended to give 661.
                encodePassword += Convert.ToInt32(ordinalNumberPlusShiftLength).ToString("D2");
            }

            encodePassword += shiftLength.ToString();

            return encodePassword;
        }

        internal string DecodePassword(string input)
        {
            var decodePassword = string.Empty;

            var decodeKey = input.Trim();

            if (string.IsNullOrEmpty(decodeKey))
            {
                throw new ArgumentNullException(nameof(input));
            }

            // The last character is taken as the shift digit, and the rest is read in
            // two-character groups.
            if (!int.TryParse(decodeKey.Substring(decodeKey.Length - 1, 1), out var shiftCode))
            {
                throw new ArgumentException("Bad Password Format");
            }

            decodeKey = decodeKey.Substring(0, decodeKey.Length - 1);

            //Get Every Two Digits to Convert to Char
            for (var i = 0; i < decodeKey.Length; i += 2)
            {
                int ordInt;

                try
                {
                    // An odd number of remaining characters makes Substring throw
                    // ArgumentOutOfRangeException on the last group, which is logged and rethrown.
                    // A group that fails to parse as hexadecimal throws ArgumentException.
                    if (!int.TryParse(
                            decodeKey.Substring(i, 2),
                            NumberStyles.HexNumber,
                            CultureInfo.CurrentCulture,
                            out ordInt))
                    {
                        throw new ArgumentException("Bad Format");
                    }
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    this.LogError(nameof(DecodePassword), ex, ExLocation.Create(), 81);
                    throw;
                }

                decodePassword += ((char)(ordInt - shiftCode)).ToString();
            }
            return decodePassword;
        }

        /// <summary>
        /// Lengths of 10 or less are returned unchanged. Longer lengths are rounded up to even,
        /// then halved plus one, until the result is 10 or less. For 19: 20 gives 11, then 12 gives
        /// 7.
        /// </summary>
        private static int SetShiftNumber(int passCount)
        {
            var lastValue = passCount;

            while (passCount > 10)
            {
                if (passCount % 2 != 0)
                {
                    passCount++;
                }

                passCount = passCount / 2 + 1;
                lastValue = passCount;
            }

            return lastValue;
        }

        /// <summary>
        /// Combines the bytes in little-endian order, each 8 bits above the last. For the single
        /// byte that ASCII gives per character, the result is just that character's code.
        /// </summary>
        private static int ConvertByteToInt(byte[] array)
        {
            var byteSequenceConst = 0;
            var convertedInt = 0;
            foreach (var convertedByte in array)
            {
                convertedInt = convertedInt | (convertedByte << byteSequenceConst);
                byteSequenceConst = byteSequenceConst + 8;
            }

            return convertedInt;
        }
    }
}
