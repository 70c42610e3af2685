/*
 * Turns one semicolon-separated Sad reply into a Sad object, logging and returning null if it
 * cannot.
 */
using Ixnoria.Common.Log;
using LocalDbManager.Data;
using System;

namespace LocalDbManager.Parsers
{
    internal class SadParser : ILoggable
    {
        public Sad Parse(string sadResult, Sad.ETypSadu typSadu)
        {
            try
            {
                // Fields 0 to 5 are read in order, for example "1;2;A;B;C;D"; extra fields are
                // ignored, while fewer than six or non-integer ids are caught and logged.
                var splits = sadResult.Split(';');
                var sad = new Sad
                {
                    ID = int.Parse(splits[0]),
                    Nr_sadu = int.Parse(splits[1]),
                    Nazwa = splits[2],
                    Typ = typSadu,
                    Kod_pocztowy = splits[3],
                    Miejscowosc = splits[4],
                    Ulica = splits[5],
                };

                return sad;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                return null;
            }
        }
    }
}
