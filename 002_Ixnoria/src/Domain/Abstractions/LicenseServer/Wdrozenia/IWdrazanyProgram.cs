/*
 * Exposes one program entry: Guid and int ids, the software Guid, and a result flag.
 */
using System;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Wdrozenia
{
    public interface IWdrazanyProgram
    {
        [Obsolete("ID jako GUID, do usunięcia")]
        Guid Id { get; }
        int ID { get; }
        Guid SoftwareId { get; }
        /// <summary>
        /// Being nullable, this flag has a third state, null, besides true and false.
        /// </summary>
        bool? WasSuccessful { get; }
    }
}
