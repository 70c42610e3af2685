using Ixnoria.Overlord.Core.Processor;

using System.Collections.Generic;

namespace Ixnoria.Overlord.Tasks;

/// <summary>
/// Pobiera listę identyfikatorów uczestników na podstawie podanych parametrów.
/// Dozwolone jest przekazywanie w parametrach <see langword="null"/>, dzięki czemu filtrowanie nie uwzględnia danej pozycji
/// </summary>
public sealed class GetUczestnicyIdsByIdentifiersQuery : IOverlordTask<IEnumerable<int>>
{
    /// <param name="fullName">Pełna nazwa uczestnika</param>
    /// <param name="identificator">Identyfikator uczestnika</param>
    /// <param name="phoneNumber">Numer telefonu uczestnika</param>
    /// <param name="email">Adres e-mail uczestnika</param>
    public GetUczestnicyIdsByIdentifiersQuery(string fullName, string identificator, string phoneNumber, string email)
    {
        (this.FullName, this.Identificator, this.PhoneNumber, this.Email) = (fullName, identificator, phoneNumber, email);
    }

    /// <summary>
    /// Pełna nazwa uczestnika
    /// </summary>
    public string FullName { get; }

    /// <inheritdoc cref="GetUczestnicyIdsByIdentifiersQuery(string, string, string, string)"/>
    public string Identificator { get; }

    /// <inheritdoc cref="GetUczestnicyIdsByIdentifiersQuery(string, string, string, string)"/>
    public string PhoneNumber { get; }

    /// <inheritdoc cref="GetUczestnicyIdsByIdentifiersQuery(string, string, string, string)"/>
    public string Email { get; }
}
