using System;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Ognivo.Domain.Model.Institutions;
using DictionaryService;

namespace Ixnoria.Ognivo.DAL.ApiManagers
{
    internal partial class DictionaryServiceManager
    {
        /// <summary>
        /// An entry whose reference number is not an eight-digit participant code gives null.
        /// </summary>
        private static OgnivoInstitution MapToOgnivoInstitution(InstitutionWithAddressDto dto)
        {
            // dto is read past this point only when a code was parsed from it.
            var kodUczestnika = EightDigitIdentifier.TryParseEightDigitIdentifier(dto?.ReferenceNo);
            if (kodUczestnika is null)
                return null;

            var adres = dto.Address is null
                ? null
                : new OgnivoAdres(dto.Address.City, dto.Address.Number, dto.Address.PostalCode, dto.Address.Street);

            return new OgnivoInstitution(
                adres,
                dto.DateFrom,
                dto.DeputyDateFrom,
                dto.DeputyName,
                dto.DeputyReferenceNo,
                dto.NIP,
                dto.Name,
                dto.Status?.StartsWith("Aktywn", StringComparison.OrdinalIgnoreCase) == true,
                kodUczestnika);
        }
    }
}
