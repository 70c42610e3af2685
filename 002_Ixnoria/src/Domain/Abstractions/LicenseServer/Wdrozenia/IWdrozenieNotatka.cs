/*
 * A single note: a Guid and an int id pair, plus its text Content.
 */
using System;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Wdrozenia
{
    public interface IWdrozenieNotatka
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        Guid Id { get; }
        int ID { get; }
        string Content { get; }
    }
}
