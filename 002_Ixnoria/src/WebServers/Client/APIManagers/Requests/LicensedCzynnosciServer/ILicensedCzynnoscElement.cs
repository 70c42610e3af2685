/*
 * Per-item record: DataItem, Identifier and Result, separate operation and reporting exceptions,
 * the report request id, and the reporting duration in milliseconds.
 */
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer;

public interface ILicensedCzynnoscElement<out T>
{
    T DataItem { get; }
    string Identifier { get; }
    ELicensedCzynnoscElementResult Result { get; }
    Exception? OperationException { get; }
    Exception? ReportingException { get; }
    Guid ReportCzynnoscRequestId { get; }
    long ReportingAtLicensedCzynnosciServerMiliseconds { get; }
}
