/*
 * Error flags for one licensed czynnosc run, split by stage (input, operation, reporting,
 * reservation release), plus an unexpected Exception. DidAnyErrorOccur gives the combined check.
 */
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer;

public interface ILicensedCzynnoscErrors
{
    bool NoInputProvided { get; }
    bool NoLicensedOperationProvided { get; }
    bool UnexpectedErrorOccured { get; }
    Exception? UnexpectedError { get; }
    bool ReservationWasCreatedButNotReleased { get; }
    bool ErrorOccuredDuringPerformingLicensedOperation { get; }
    bool ErrorOccuredDuringReportingLicensedCzynnosc { get; }

    bool DidAnyErrorOccur();
}
