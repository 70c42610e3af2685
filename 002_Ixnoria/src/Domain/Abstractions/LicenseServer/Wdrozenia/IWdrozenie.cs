/*
 * Read-only view of one record. It holds dates, contact and invoice fields, its notes, and the
 * programs attached to it. The organization and responsible user are given as Guid/int pairs.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Domain.Abstractions.LicenseServer.Wdrozenia
{
    public interface IWdrozenie
    {
        /// <summary>
        /// Each Obsolete Guid member has an int twin that differs only by letter case, such as Id
        /// and ID. Using the Guid one raises a compiler warning.
        /// </summary>
        [Obsolete("ID jako GUID, do usunięcia")]
        Guid Id { get; }
        int ID { get; }
        DateTime? DataWykonanegoSzkolenia { get; }
        DateTime? DataWykonanegoWdrozenia { get; }
        string Kancelaria { get; }
        IEnumerable<IWdrozenieNotatka> Notatki { get; }
        string NrTelefonu { get; }
        [Obsolete("ID jako GUID, do usunięcia")]
        Guid? OrganizationId { get; }
        /// <summary>
        /// Both forms are nullable, so a record may have no organization or responsible user.
        /// </summary>
        int? OrganizationID { get; }
        DateTime? PlanowanaDataSzkolenia { get; }
        /// <summary>
        /// This is the only non-nullable date, so it always has a value, even if that is
        /// DateTime.MinValue. The other three dates may be null.
        /// </summary>
        DateTime PlanowanaDataWdrozenia { get; }
        [Obsolete("ID jako GUID, do usunięcia")]
        Guid? ResponsibleUserId { get; }
        int? ResponsibleUserID { get; }
        IEnumerable<IWdrazanyProgram> WdrazaneProgramy { get; }
        string NrFaktury { get; }
        decimal? KosztWdrozenia { get; }
    }
}
