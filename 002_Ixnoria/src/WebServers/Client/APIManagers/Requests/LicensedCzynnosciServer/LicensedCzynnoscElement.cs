/*
 * Holds one item of a licensed run: the data, its identifier, its outcome, and two exceptions kept
 * apart, one from performing the operation and one from reporting it. It also holds the request id
 * of the report and how long the report took in milliseconds. Every member is a plain get/set with
 * no checks, so the caller sets each value as the run goes on. LicensedCzynnoscResult collects
 * these items and reads their timings and exceptions.
 */
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer
{
    public class LicensedCzynnoscElement<T> : ILicensedCzynnoscElement<T>
    {
        private T dataItem;
        private string identifier;
        private ELicensedCzynnoscElementResult result;
        private Exception operationException;
        private Exception reportingException;
        private Guid reportCzynnoscRequestId;
        private long reportingAtLicensedCzynnosciServerMiliseconds;

        /// <summary>
        /// Unlike the two-argument constructor, this one leaves DataItem, Identifier and Result at
        /// their type defaults, so Result holds whatever member of the enum has value zero.
        /// </summary>
        public LicensedCzynnoscElement()
        {
            operationException = null;
            reportingException = null;
            // Guid.Empty stays here until a report request id is assigned through the setter.
            reportCzynnoscRequestId = Guid.Empty;
            // The value -1 is kept until a time is stored. LicensedCzynnoscResult takes the
            // largest of these values, so -1 loses to any stored time of zero or more. If every
            // item still holds -1, -1 is what it returns.
            reportingAtLicensedCzynnosciServerMiliseconds = -1;
        }

        public LicensedCzynnoscElement(T dataItem, string identifier)
        {
            operationException = null;
            reportingException = null;
            reportCzynnoscRequestId = Guid.Empty;
            reportingAtLicensedCzynnosciServerMiliseconds = -1;

            DataItem = dataItem;
            Identifier = identifier;

            Result = ELicensedCzynnoscElementResult.Unspecified;
        }

        public T DataItem
        {
            get => dataItem;
            set => dataItem = value;
        }
        public string Identifier
        {
            get => identifier;
            set => identifier = value;
        }
        public ELicensedCzynnoscElementResult Result
        {
            get => result;
            set => result = value;
        }
        public Exception OperationException
        {
            get => operationException;
            set => operationException = value;
        }
        public Exception ReportingException 
        {
            get => reportingException;
            set => reportingException = value;
        }
        public Guid ReportCzynnoscRequestId 
        { 
            get => reportCzynnoscRequestId;
            set => reportCzynnoscRequestId = value;
        }
        public long ReportingAtLicensedCzynnosciServerMiliseconds 
        { 
            get => reportingAtLicensedCzynnosciServerMiliseconds;
            set => reportingAtLicensedCzynnosciServerMiliseconds = value;
        }
    }
}
