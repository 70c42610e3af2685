/*
 * Gathers the result of a licensed run over many items. It holds the error flags, the slim
 * reservation response, the element of each processed item, and the request ids used to make and
 * to release the reservation. IsFullSuccess looks only at the error flags.
 * GetLongestReportingTimeMiliseconds scans the items for the slowest report. ToString joins all of
 * this into one text report. The explicit interface members give interface callers read-only,
 * interface-typed views of the same errors and items.
 */
using Ixnoria.Common.Log.ExceptionLogging;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer
{
    public class LicensedCzynnoscResult<T> : ILicensedCzynnoscResult<T>
    {
        private LicensedCzynnoscErrors errors;
        private AnalyzedReservationResponseSlim reservationResponse;
        private List<LicensedCzynnoscElement<T>> processedItems;

        private Guid makeReservationRequestId;
        private Guid releaseReservationRequestId;

        public LicensedCzynnoscErrors Errors
        {
            get => errors;
            set => errors = value;
        }

        public AnalyzedReservationResponseSlim ReservationResponse
        {
            get => reservationResponse;
            set => reservationResponse = value;
        }

        public List<LicensedCzynnoscElement<T>> ProcessedItems 
        { 
            get => processedItems;
            set => processedItems = value;
        }

        public Guid MakeReservationRequestId 
        { 
            get => makeReservationRequestId;
            set => makeReservationRequestId = value;
        }

        public Guid ReleaseReservationRequestId 
        { 
            get => releaseReservationRequestId; 
            set => releaseReservationRequestId = value; 
        }

        public LicensedCzynnoscResult()
        {
            // Errors starts out non-null because IsFullSuccess reads it with no null check, and
            // ToString calls IsFullSuccess before its own null check.
            errors = new LicensedCzynnoscErrors();
            reservationResponse = null;

            // ProcessedItems stays null until assigned. The timing lookup, the interface view and
            // ToString all handle a null list, giving null, null and no item section.
            processedItems = null;

            makeReservationRequestId = Guid.Empty;
            releaseReservationRequestId = Guid.Empty;
        }

        /// <summary>
        /// Items whose Result shows a failure do not change this answer unless the caller also
        /// raised a matching flag in Errors.
        /// </summary>
        public bool IsFullSuccess()
        {
            bool result = !Errors.DidAnyErrorOccur();

            return result;
        }

        /// <summary>
        /// Null elements give null through x?. and are dropped. Example: times 120, -1 and 45 give
        /// 120; all -1 gives -1; a null or empty list gives null.
        /// </summary>
        public long? GetLongestReportingTimeMiliseconds()
        {
            long[] reportingTimes = ProcessedItems?
                .Select(x => x?.ReportingAtLicensedCzynnosciServerMiliseconds)
                .Where(x => x.HasValue)
                .Select(x => x.Value)
                .ToArraySafe();

            // The length test is needed because Max on an empty array throws
            // InvalidOperationException.
            long? longestMiliseconds = reportingTimes == null || reportingTimes.Length == 0 ? null : (long?)reportingTimes.Max();

            return longestMiliseconds;
        }

        #region Interface ILIcensedCzynnoscResult
        ILicensedCzynnoscErrors ILicensedCzynnoscResult<T>.Errors => Errors;
        /// <summary>
        /// AsReadOnly wraps the live list, so later changes to ProcessedItems show through this
        /// view. The cast to the interface element type works through the covariance of
        /// IReadOnlyCollection.
        /// </summary>
        IReadOnlyCollection<ILicensedCzynnoscElement<T>> ILicensedCzynnoscResult<T>.ProcessedItems => ProcessedItems?.AsReadOnly();
        #endregion

        public override string ToString()
        {
            var parser = new ExceptionParser();

            bool isFullSuccess = IsFullSuccess();
            string reportingMilisenondsString = GetLongestReportingTimeMiliseconds()?.ToString() ?? "--";

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("--- LICENSED CZYNNOSC RESULT ---");
            sb.AppendLine($"Full success: {isFullSuccess}");

            if (!isFullSuccess && Errors != null)
            {
                // This picks every public bool property of LicensedCzynnoscErrors that is true,
                // for example "Errors: NoInputProvided, ReservationWasCreatedButNotReleased".
                // UnexpectedError is not a bool, so it is printed on its own below.
                var properties = typeof(LicensedCzynnoscErrors).GetProperties().Where(x => x.PropertyType == typeof(bool) && (bool)x.GetValue(Errors)); ;

                sb.AppendLine($"Errors: {string.Join(", ", properties.Select(x => x.Name))}");

                if (Errors.UnexpectedError != null)
                {
                    sb.AppendLine($"Unexpected error: {Environment.NewLine}{parser.Parse(Errors.UnexpectedError, false)}");
                }
            }

            // With no reservation response, this line prints False. The next three lines print
            // nothing after the colon, because concatenating a null gives an empty string.
            sb.AppendLine($"Reservation was granted: {ReservationResponse?.WasReservationGranted ?? false}");
            sb.AppendLine($"Reservation - granted amount: " + ReservationResponse?.GrantedAmount);
            sb.AppendLine($"Reservation - The exact response fromm the server: " + ReservationResponse?.ResponseType);
            sb.AppendLine($"Reservation - granted id: " + ReservationResponse?.ReservationId);
            sb.AppendLine($"Reporting Milisenonds: {reportingMilisenondsString}");

            sb.AppendLine();
            sb.AppendLine("--- Reservation - all requested identifiers ---");
            sb.AppendLine();
            sb.AppendLine(BuildIdentifiersString(ReservationResponse?.AllRequestedIdentifiers));
            sb.AppendLine();
            sb.AppendLine("--- Reservation - granted identifiers ---");
            sb.AppendLine();
            sb.AppendLine(BuildIdentifiersString(ReservationResponse?.NewUniqueRequestedIdentifiers));
            sb.AppendLine();
            sb.AppendLine("--- Reservation - already used identifiers ---");
            sb.AppendLine();
            sb.AppendLine(BuildIdentifiersString(ReservationResponse?.IdentifiersUsedBefore));

            if (ProcessedItems?.Count > 0)
            {
                sb.AppendLine("---- Items (grouped by Result) ----");

                // Items are grouped by the underlying numeric value of the Result enum, then
                // sorted by Identifier within each group, which keeps the output order the same
                // from one run to the next.
                var orderedItems = ProcessedItems
                    .OrderBy(x => x.Result)
                    .ThenBy(x => x.Identifier)
                    .ToArray();

                foreach (var item in orderedItems)
                {
                    sb.AppendLine($"- {item.Identifier}: {item.Result}");
                    if (item.OperationException != null)
                    {
                        sb.AppendLine($"Operation exception: {parser.Parse(item.OperationException, false)}");
                    }

                    if (item.ReportingException != null)
                    {
                        sb.AppendLine($"Reporting exception: {parser.Parse(item.ReportingException, false)}");
                    }
                }
            }

            string result = sb.ToString();

            return result;
        }

        internal static string BuildIdentifiersString(IEnumerable<string> values)
        {
            // A null sequence gives "--" while an empty one gives an empty string, so the report
            // tells a missing list apart from an empty one. For example, "a" and "b" give "a, b".
            string result = values == null ? "--" : string.Join(", ", values);

            return result;
        }
    }
}
