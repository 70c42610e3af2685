/*
 * Resolves three identifiers (pesel, nip, regon) from partial input and returns the rows that
 * agree with them. Each DownloadDataAsync overload trims the inputs and queries with the known
 * identifiers, using a placeholder for any that are missing. It then looks for a row that carries
 * a missing identifier without contradicting the known ones. A newly learned identifier is adopted
 * and the query runs again from scratch; when a pass learns nothing, that pass's agreeing rows are
 * returned. The overloads differ only in how rows are fetched and read: dynamic rows with
 * extractors, a where expression passed to GetAsync, or SQL mapped to TDbModel.
 */
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.Processor.Common
{
    /// <summary>
    /// Holds no fields, so concurrent calls share no state; all identifier state lives in the
    /// locals of each call.
    /// </summary>
    public class RecursiveDataByIdentifiersDownloader : IRecursiveDataByIdentifiersDownloader
    {
        /// <summary>
        /// The SQL must use the InnerPesel, InnerNip and InnerRegon parameters. Returned models are
        /// built from each dynamic row as fetched, without the resolved identifiers filled in.
        /// </summary>
        public async Task<IEnumerable<TRowModel>> DownloadDataAsync<TRowModel>(
            IDbOperationContext context, string sqlQuery,
            string pesel, string nip, string regon,
            Func<dynamic, TRowModel> rowModelExtractor,
            Func<dynamic, string> peselExtractor,
            Func<dynamic, string> nipExtractor,
            Func<dynamic, string> regonExtractor)
        {
            // Null becomes empty and surrounding whitespace is removed, so " 123 " and "123"
            // compare equal later.
            pesel = SecureIdentifier(pesel);
            nip = SecureIdentifier(nip);
            regon = SecureIdentifier(regon);

            bool hasPesel = !string.IsNullOrWhiteSpace(pesel);
            bool hasNip = !string.IsNullOrWhiteSpace(nip);
            bool hasRegon = !string.IsNullOrWhiteSpace(regon);

            List<TRowModel> resultList = new List<TRowModel>();

            // A missing identifier is sent as the placeholder text rather than null or empty, so
            // the query always receives three non-empty parameters.
            string queryPesel = hasPesel ? pesel : "EMPTY_LIST_PLACEHOLDER";
            string queryNip = hasNip ? nip : "EMPTY_LIST_PLACEHOLDER";
            string queryRegon = hasRegon ? regon : "EMPTY_LIST_PLACEHOLDER";

            // Each pass that learns an identifier flips at least one has flag from false to true,
            // and no flag is ever reset. So the loop repeats at most three times, running at most
            // four queries in total.
            while (true)
            {
                // Rows collected before an identifier was learned were filtered with less
                // information, so each pass starts over with an empty list.
                resultList.Clear();
                bool identifierFound = false;

                IEnumerable<dynamic> queryResults = await context.QueryAsync(sqlQuery, new
                {
                    InnerPesel = queryPesel,
                    InnerNip = queryNip,
                    InnerRegon = queryRegon
                });

                foreach (dynamic row in queryResults)
                {
                    string resultPesel = peselExtractor(row);
                    string resultNip = nipExtractor(row);
                    string resultRegon = regonExtractor(row);

                    // A row whose non-blank identifiers conflict with a known one is skipped
                    // entirely; a blank on either side counts as agreement.
                    if (IdentifiersNotDiffer(pesel, resultPesel, nip, resultNip, regon, resultRegon))
                    {
                        // Example: the input has only pesel "A". Row 1 has pesel "A" and nip "N",
                        // so nip becomes "N" and identifierFound is set. Row 2 has pesel "A" and
                        // regon "R", so regon becomes "R". Now all three are known and the loop
                        // breaks to query again with A, N and R.
                        if (!hasPesel && !string.IsNullOrWhiteSpace(resultPesel))
                        {
                            // The adopted value is taken from the row untrimmed; later comparisons
                            // still trim both sides.
                            pesel = resultPesel;
                            queryPesel = resultPesel;
                            hasPesel = true;
                            identifierFound = true;
                        }

                        if (!hasNip && !string.IsNullOrWhiteSpace(resultNip))
                        {
                            nip = resultNip;
                            queryNip = resultNip;
                            hasNip = true;
                            identifierFound = true;
                        }

                        if (!hasRegon && !string.IsNullOrWhiteSpace(resultRegon))
                        {
                            regon = resultRegon;
                            queryRegon = resultRegon;
                            hasRegon = true;
                            identifierFound = true;
                        }

                        // Once a discovery leaves all three identifiers known, the rest of this
                        // pass can add nothing, because the next query uses the full set anyway.
                        if (identifierFound && hasPesel && hasNip && hasRegon) break;

                        // After a discovery in this pass, no further rows are collected, because
                        // this list is discarded when the loop repeats.
                        if (!identifierFound) resultList.Add(rowModelExtractor(row));
                    }
                }

                if (identifierFound) continue;

                // Reached only when no row supplied a new identifier. The list then holds every
                // agreeing row from a query run with the final identifiers, and it is empty when
                // nothing matched.
                return resultList;
            }
        }

        /// <summary>
        /// Runs the same resolution loop, but rows come from GetAsync using a filter that
        /// whereExpressionFactory builds from the three query values, placeholders included.
        /// </summary>
        public async Task<IEnumerable<TResult>> DownloadDataAsync<TResult, TDbModel>(
            IDbOperationContext context,
            string pesel, string nip, string regon,
            Func<TDbModel, TResult> rowModelExtractor,
            WhereExpressionFactory<TDbModel> whereExpressionFactory)
            where TDbModel : class, IDatabaseEntityWithIdentifiers
        {
            pesel = SecureIdentifier(pesel);
            nip = SecureIdentifier(nip);
            regon = SecureIdentifier(regon);

            bool hasPesel = !string.IsNullOrWhiteSpace(pesel);
            bool hasNip = !string.IsNullOrWhiteSpace(nip);
            bool hasRegon = !string.IsNullOrWhiteSpace(regon);

            List<TResult> resultList = new List<TResult>();

            string queryPesel = hasPesel ? pesel : "EMPTY_LIST_PLACEHOLDER";
            string queryNip = hasNip ? nip : "EMPTY_LIST_PLACEHOLDER";
            string queryRegon = hasRegon ? regon : "EMPTY_LIST_PLACEHOLDER";

            while (true)
            {
                resultList.Clear();

                bool identifierFound = false;

                // The expression is rebuilt on every pass because the query values change whenever
                // an identifier is learned.
                System.Linq.Expressions.Expression<Func<TDbModel, bool>> whereExpression = whereExpressionFactory.GetWhereExpression(queryPesel, queryNip, queryRegon);

                IEnumerable<TDbModel> queryResults = await context.GetAsync(whereExpression);

                foreach (TDbModel row in queryResults)
                {
                    string resultPesel = row.Pesel;
                    string resultNip = row.Nip;
                    string resultRegon = row.Regon;

                    if (IdentifiersNotDiffer(pesel, resultPesel, nip, resultNip, regon, resultRegon))
                    {
                        if (!hasPesel && !string.IsNullOrWhiteSpace(resultPesel))
                        {
                            pesel = resultPesel;
                            queryPesel = resultPesel;
                            hasPesel = true;
                            identifierFound = true;
                        }

                        if (!hasNip && !string.IsNullOrWhiteSpace(resultNip))
                        {
                            nip = resultNip;
                            queryNip = resultNip;
                            hasNip = true;
                            identifierFound = true;
                        }

                        if (!hasRegon && !string.IsNullOrWhiteSpace(resultRegon))
                        {
                            regon = resultRegon;
                            queryRegon = resultRegon;
                            hasRegon = true;
                            identifierFound = true;
                        }

                        if (identifierFound && hasPesel && hasNip && hasRegon) break;

                        // Before conversion, the row's identifiers are overwritten with the
                        // resolved ones. For example, a row with a blank nip is returned carrying
                        // the nip learned from another row. This changes the entity instance that
                        // GetAsync returned.
                        if (!identifierFound)
                        {
                            row.Pesel = pesel;
                            row.Nip = nip;
                            row.Regon = regon;
                            resultList.Add(rowModelExtractor(row));
                        }
                    }
                }

                if (identifierFound) continue;

                return resultList;
            }
        }

        /// <summary>
        /// Runs the SQL with the InnerPesel, InnerNip and InnerRegon parameters and maps each row
        /// to TDbModel. It then applies the same resolution loop and identifier fill-in as the
        /// expression-based overload.
        /// </summary>
        public async Task<IEnumerable<TResult>> DownloadDataAsync<TResult, TDbModel>(
            IDbOperationContext context, string sqlQuery,
            string pesel, string nip, string regon,
            Func<TDbModel, TResult> rowModelExtractor) where TDbModel : class, IDatabaseEntityWithIdentifiers
        {
            pesel = SecureIdentifier(pesel);
            nip = SecureIdentifier(nip);
            regon = SecureIdentifier(regon);

            bool hasPesel = !string.IsNullOrWhiteSpace(pesel);
            bool hasNip = !string.IsNullOrWhiteSpace(nip);
            bool hasRegon = !string.IsNullOrWhiteSpace(regon);

            List<TResult> resultList = new List<TResult>();

            string queryPesel = hasPesel ? pesel : "EMPTY_LIST_PLACEHOLDER";
            string queryNip = hasNip ? nip : "EMPTY_LIST_PLACEHOLDER";
            string queryRegon = hasRegon ? regon : "EMPTY_LIST_PLACEHOLDER";

            while (true)
            {
                resultList.Clear();
                bool identifierFound = false;

                // These parameter names must match the ones used in sqlQuery.
                IEnumerable<TDbModel> queryResults = await context.QueryAsync<TDbModel>(sqlQuery, new
                {
                    InnerPesel = queryPesel,
                    InnerNip = queryNip,
                    InnerRegon = queryRegon
                });

                foreach (TDbModel row in queryResults)
                {
                    string resultPesel = row.Pesel;
                    string resultNip = row.Nip;
                    string resultRegon = row.Regon;

                    if (IdentifiersNotDiffer(pesel, resultPesel, nip, resultNip, regon, resultRegon))
                    {
                        if (!hasPesel && !string.IsNullOrWhiteSpace(resultPesel))
                        {
                            pesel = resultPesel;
                            queryPesel = resultPesel;
                            hasPesel = true;
                            identifierFound = true;
                        }

                        if (!hasNip && !string.IsNullOrWhiteSpace(resultNip))
                        {
                            nip = resultNip;
                            queryNip = resultNip;
                            hasNip = true;
                            identifierFound = true;
                        }

                        if (!hasRegon && !string.IsNullOrWhiteSpace(resultRegon))
                        {
                            regon = resultRegon;
                            queryRegon = resultRegon;
                            hasRegon = true;
                            identifierFound = true;
                        }

                        if (identifierFound && hasPesel && hasNip && hasRegon) break;

                        if (!identifierFound)
                        {
                            row.Pesel = pesel;
                            row.Nip = nip;
                            row.Regon = regon;
                            resultList.Add(rowModelExtractor(row));
                        }
                    }
                }

                if (identifierFound) continue;

                return resultList;
            }
        }

        /// <summary>
        /// Null becomes empty and anything else is trimmed, so whitespace-only input also becomes
        /// empty.
        /// </summary>
        private string SecureIdentifier(string identifier)
        {
            return identifier?.Trim() ?? string.Empty;
        }

        /// <summary>
        /// Returns false only when an identifier is non-blank on both sides and the trimmed values
        /// differ; the comparison is ordinal, so case matters. Example: "A" against " A " agrees,
        /// "A" against "" agrees, and "A" against "B" conflicts.
        /// </summary>
        private bool IdentifiersNotDiffer(string pesel, string resultPesel, string nip, string resultNip, string regon, string resultRegon)
        {
            // Both sides are trimmed here because row values reach this call untrimmed.
            if (!string.IsNullOrWhiteSpace(pesel) && !string.IsNullOrWhiteSpace(resultPesel) && SecureIdentifier(pesel) != SecureIdentifier(resultPesel)) return false;
            if (!string.IsNullOrWhiteSpace(nip) && !string.IsNullOrWhiteSpace(resultNip) && SecureIdentifier(nip) != SecureIdentifier(resultNip)) return false;
            if (!string.IsNullOrWhiteSpace(regon) && !string.IsNullOrWhiteSpace(resultRegon) && SecureIdentifier(regon) != SecureIdentifier(resultRegon)) return false;
            return true;
        }
    }
}
