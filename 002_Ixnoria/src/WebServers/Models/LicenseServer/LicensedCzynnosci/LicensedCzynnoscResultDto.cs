/*
 * Describes the result of a licensed operation run over several identifiers. It holds the per-item
 * outcomes, a set of error flags, the slim reservation response and the request ids of the reserve
 * and release calls. IsFullSuccess combines the error flags with each item's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci
{
    /// <summary>
    /// Nie można zmienić nazw zmiennych ze względu na serializację
    /// </summary>
    [Serializable]
    public class LicensedCzynnoscElementDto
    {
        public virtual string Identifier { get; set; }
        public virtual string Result { get; set; }
        public virtual string OperationExceptionParsedBase64 { get; set; }
        public virtual string ReportingExceptionParsedBase64 { get; set; }

        public virtual string ReportCzynnoscRequestId { get; set; }
    }

    [Serializable]
    public class LicensedCzynnoscErrorsDto
    {
        public virtual bool NoInputProvided { get; set; }
        public virtual bool NoLicensedOperationProvided { get; set; }
        public virtual bool UnexpectedErrorOccured { get; set; }
        /// <summary>
        /// Unikalne zdarzenie wyjątkowe sprzed pobrania licencji, ma obsługę nietypową, wcześniej wykonano już kilka czynności
        /// Zdarza się rzadko
        /// </summary>
        public virtual string UnexpectedErrorParsedBase64 { get; set; }
        
        public virtual bool ReservationWasCreatedButNotReleased { get; set; }
        public virtual bool ErrorOccuredDuringPerformingLicensedOperation { get; set; }
        public virtual bool ErrorOccuredDuringReportingLicensedCzynnosc { get; set; }

        /// <summary>
        /// Every flag starts false and the error text starts null, so a new instance reports no
        /// error.
        /// </summary>
        public LicensedCzynnoscErrorsDto()
        {
            NoInputProvided = false;
            NoLicensedOperationProvided = false;
            UnexpectedErrorOccured = false;
            UnexpectedErrorParsedBase64 = null;
            ReservationWasCreatedButNotReleased = false;
            ErrorOccuredDuringPerformingLicensedOperation = false;
            ErrorOccuredDuringReportingLicensedCzynnosc = false;
        }

        /// <summary>
        /// True when any of the six boolean flags is set. UnexpectedErrorParsedBase64 is not
        /// checked, so error text without UnexpectedErrorOccured set does not count as an error.
        /// </summary>
        public virtual bool DidAnyErrorOccur()
        {
            bool anyError = NoInputProvided || NoLicensedOperationProvided || UnexpectedErrorOccured || ReservationWasCreatedButNotReleased || ErrorOccuredDuringPerformingLicensedOperation || ErrorOccuredDuringReportingLicensedCzynnosc;
            return anyError;
        }
    }

    /// <summary>
    /// Rezultat wykonania wybranej czynności
    /// </summary>
    [Serializable]
    public class LicensedCzynnoscResultDto
    {
        public virtual LicensedCzynnoscErrorsDto Errors { get; set; }

        public virtual ReservationResponseSlim ReservationResponse { get; set; }
        public virtual List<LicensedCzynnoscElementDto> ProcessedItems { get; set; }

        public virtual string MakeReservationRequestId { get; set; }
        public virtual string ReleaseReservationRequestId { get; set; }

        public virtual bool IsFullSuccess()
        {
            // Success needs no error flag and every item's Result to equal "OK" exactly,
            // case-sensitive. A null Errors or a null ProcessedItems counts as no failure, so a
            // result with both null is a full success. For example, items [OK, Failed] give false.
            return !(Errors?.DidAnyErrorOccur() == true || ProcessedItems?.Any(x => "OK" != x.Result) == true);
        }
    }

}
