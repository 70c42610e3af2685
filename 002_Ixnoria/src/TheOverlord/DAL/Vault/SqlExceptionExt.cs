/*
 * Pulls a database name out of a SqlException message for access-denied failures by matching
 * marker phrases in a normalised copy of the text; the first of two patterns that matches wins,
 * otherwise null is returned.
 */
using Ixnoria.Common.Log;
using Ixnoria.Utils.ExtensionMethods;
using Microsoft.Data.SqlClient;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Vault
{
    public static class SqlExceptionExt
    {
        #region chcam dostac nazwe bazy

        public static string? ExtractDatabaseNameWithDeniedAccess(this SqlException ex)
        {
            try
            {
                string preSignal1 = "cannot init debt-base database on";
                string preSignal2 = "cannot init debt-base database on";
                // The markers get the same normalisation below, so matching ignores case and
                // spacing.
                var message = ex.Message.ToLower().RemoveWhitespaces().Replace(Environment.NewLine, string.Empty);

                #region signal1

                preSignal1 = preSignal1.ToLower().RemoveWhitespaces();
                preSignal2 = preSignal2.ToLower().RemoveWhitespaces();

                if (message.Contains(preSignal1) && message.Contains(preSignal2))
                {
                    var i = message.IndexOf(preSignal2);
                    // Returns the text before the first marker occurrence, with any "archive"
                    // removed.
                    return message.Substring(0, i).Replace(preSignal1, string.Empty).Replace("archive", string.Empty).Trim();
                }

                #endregion

                #region signal2

                preSignal1 = "cannot init debt base database on";
                preSignal2 = "archive server";

                preSignal1 = preSignal1.ToLower().RemoveWhitespaces();
                preSignal2 = preSignal2.ToLower().RemoveWhitespaces();

                if (message.Contains(preSignal1) && message.Contains(preSignal2))
                {
                    var i = message.IndexOf(preSignal2);
                    // Takes what follows the first "archiveserver"; e.g. "...archiveserverabc'..."
                    // yields "abc".
                    var ret = message.Substring(i + preSignal2.Length);
                    // With no apostrophe left, IndexOf gives -1 and Substring throws, which ends
                    // in the catch below.
                    i = ret.IndexOf("'");
                    ret = ret.Substring(0, i).Replace("'", string.Empty);
                    return ret;
                }

                #endregion signal2
            }
            catch (Exception e)
            {
                // Any failure is logged and falls through to return null rather than propagating.
                ActiveLogger.Instance.LogError(e, "ExtractDatabaseNameWithDeniedAccess", "Ixnoria.TheOverlord.DAL.Vault.SqlExceptionExt");
            }


            return null;
        }

        #endregion chcam dostac nazwe bazy

    }
}
