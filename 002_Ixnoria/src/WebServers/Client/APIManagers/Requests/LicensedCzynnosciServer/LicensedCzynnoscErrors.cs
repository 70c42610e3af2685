/*
 * Gathers the failure flags of one licensed run, plus the exception behind an unexpected error.
 * Every flag starts false and is raised by callers through its setter. DidAnyErrorOccur ORs the
 * six flags into one answer, and LicensedCzynnoscResult.IsFullSuccess negates that answer.
 * LicensedCzynnoscResult.ToString finds by reflection every public bool property that is true and
 * prints its name, so these property names appear as they stand in that report.
 */
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer
{
    public sealed class LicensedCzynnoscErrors : ILicensedCzynnoscErrors
    {
        private bool noInputProvided;
        private bool noLicensedOperationProvided;
        private bool unexpectedErrorOccured;
        /// <summary>
        /// This exception is not tied to UnexpectedErrorOccured. Setting only the exception leaves
        /// DidAnyErrorOccur false, and ToString prints it only when some flag has made the run
        /// count as failed.
        /// </summary>
        private Exception unexpectedError;
        private bool reservationWasCreatedButNotReleased;
        private bool errorOccuredDuringPerformingLicensedOperation;
        private bool errorOccuredDuringReportingLicensedCzynnosc;

        public bool NoInputProvided 
        {
            get => noInputProvided;
            set => noInputProvided = value;
        }

        public bool NoLicensedOperationProvided
        {
            get => noLicensedOperationProvided;
            set => noLicensedOperationProvided = value;
        }

        public bool UnexpectedErrorOccured
        { 
            get => unexpectedErrorOccured;
            set => unexpectedErrorOccured = value;
        }

        public Exception UnexpectedError
        {
            get => unexpectedError;
            set => unexpectedError = value;
        }

        public bool ReservationWasCreatedButNotReleased 
        {
            get => reservationWasCreatedButNotReleased;
            set => reservationWasCreatedButNotReleased = value;
        }

        public bool ErrorOccuredDuringPerformingLicensedOperation 
        {
            get => errorOccuredDuringPerformingLicensedOperation;
            set => errorOccuredDuringPerformingLicensedOperation = value;
        }

        public bool ErrorOccuredDuringReportingLicensedCzynnosc 
        {
            get => errorOccuredDuringReportingLicensedCzynnosc;
            set => errorOccuredDuringReportingLicensedCzynnosc = value;
        }

        public LicensedCzynnoscErrors()
        {
            noInputProvided = false;
            noLicensedOperationProvided = false;
            unexpectedErrorOccured = false;
            unexpectedError = null;

            reservationWasCreatedButNotReleased = false;
            errorOccuredDuringPerformingLicensedOperation = false;
            errorOccuredDuringReportingLicensedCzynnosc = false;
        }

        /// <summary>
        /// A new bool flag must be added to this OR chain as well, or it will not affect
        /// IsFullSuccess. ToString's reflection would still list it whenever it is true.
        /// </summary>
        public bool DidAnyErrorOccur()
        {
            bool error = NoInputProvided ||
                NoLicensedOperationProvided ||
                UnexpectedErrorOccured ||
                ReservationWasCreatedButNotReleased ||
                ErrorOccuredDuringPerformingLicensedOperation ||
                ErrorOccuredDuringReportingLicensedCzynnosc;

            return error;
        }
    }
}
