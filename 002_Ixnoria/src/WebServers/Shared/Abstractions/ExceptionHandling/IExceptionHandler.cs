using System;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Shared.Abstractions.ExceptionHandling
{
    /// <summary>
    /// Zapewnia podstawowe metody związane z przetwarzaniem wyjątków.
    /// </summary>
    public interface IExceptionHandler
    {
        /// <summary>
        /// Asynchronicznie dodaje wpis do tabeli "BledyWindows" znajdującej się w bazie danych wskazanej
        /// przez właściwość "ConnectionString".
        /// </summary>
        /// <param name="errorMessage">Informacja o błędzie do zapisania w bazie danych</param>
        /// <param name="authorizationToken">Token autoryzujący komornika w aplikacji IxnoriaWebApi</param>
        /// <returns>Obiekt opisujący asynchroniczne żądanie.</returns>
        Task LogErrorToDatabaseAsync(string errorMessage, string authorizationToken);

        /// <summary>
        /// Asynchronicznie dodaje informację o wyjątku typu <see cref="Exception"/> do tabeli "BledyWindows" w bazie danych
        /// WebClienta. Metoda wywołuje metodę <see cref="LogErrorToDatabaseAsync(string, string)"/>
        /// </summary>
        /// <param name="error">Informacja o błędzie do zapisania w bazie danych</param>
        /// <param name="authorizationToken">Token autoryzujący komornika w aplikacji IxnoriaWebApi</param>
        /// <returns>Obiekt opisujący asynchroniczne żądanie.</returns>
        Task LogUnexpectedErrorToDatabaseAsync(Exception error, string authorizationToken);

    }
}
