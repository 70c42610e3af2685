/*
 * Builds the money-flow result for one KomornikSQL case, or returns null when the case's own
 * config switches that module off. The case's amounts, repayments, interest tables and related
 * detail rows go into one fluent KSQLDALMoneyFlowDataBuilder, and its Build result is returned.
 * Two private helpers turn nested, possibly null navigation collections into flat arrays with no
 * nulls.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.MoneyFlow.EntryPoint;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

namespace Ixnoria.TheOverlord.Processing.KomornikSQL.Modules
{
    class KSQLMoneyFlowGetter : IMoneyFlowGetter<Sprawa>, ILoggable
    {
        public SwiadczenieDoWyegzekwowania? GetMoneyFlowData(RawSprawa<Sprawa> rawSprawa, BuildingConfig config)
        {
            var sprawa = rawSprawa.Sprawa;
            var individualBuildingConfig = rawSprawa.IndividualBuildingConfig;

            // The per-case module flag is checked before any builder work, so a disabled case
            // costs only a log line and the caller must handle a null result.
            if (!individualBuildingConfig[EModule.Module4MoneyFlow])
            {
                this.Log($"Nie generuję MoneyFlow dla sprawy o ID = {sprawa.ID}. Powód: Zwrot dokonany w ramach złożonego zlecenia zastępczego");
                return null;
            }

            // The builder is created from the case's GetUstawa value and then filled by chained
            // Add calls. Repayments receive the Ksp rows together with their payers and dues, each
            // flattened across all Ksp rows.
            var builder = KSQLDALMoneyFlowDataBuilder
                .Create(sprawa.GetUstawa())
                .AddDataPracy(config.DataPracy)
                .AddNaleznosci(sprawa.Kwota)
                .AddSplatyNaleznosci(sprawa.Ksp, this.SelectMany(sprawa.Ksp, x => this.FilterOutNulls(x.KspWplacajacy)), this.SelectMany(sprawa.Ksp, x => this.FilterOutNulls(x.NaleznoscKsp)))
                .AddOprocentowanie(sprawa.TabelaOdsetkowaNavigation, sprawa.TypyOdsetekNavigation)
                .AddDetailedData(
                    sprawa.GetSygnatura().TypSprawy, 
                    this.SelectMany(sprawa.Kwota, x => this.FilterOutNulls(x.KwotaKsp)),
                    sprawa.Wierzyciel.Select(x => x.IdUczestnikaNavigation).ToArray(),
                    sprawa.Dluznik.Select(x => x.IdUczestnikaNavigation).ToArray(),
                    sprawa.RataSprawa.ToArray(),
                    this.SelectMany(sprawa.RataSprawa, x => this.FilterOutNulls(x.Rata)),
                    this.SelectMany(sprawa.RataSprawa, x => this.FilterOutNulls(this.SelectMany(x.Rata, z => this.FilterOutNulls(z.RataKsp)))),
                    this.SelectMany(sprawa.RataSprawa, x => this.FilterOutNulls(x.OdsetkiAlimNavigation)),
                    this.SelectMany(sprawa.Ksp, x => this.FilterOutNulls(x.ZlecenieKsp)),
                    this.SelectMany(sprawa.RataSprawa, x => this.FilterOutNulls(x.StanRaty)),
                    this.SelectMany(sprawa.Kwota, x => this.FilterOutNulls(x.StanKwoty))
                );

            if (config.MakeDetailedLogInMoneyFlow)
                builder.ActivateDetailedLogger();

            this.Log($"Generuję MoneyFlow dla sprawy o ID = {sprawa.ID}");
            SwiadczenieDoWyegzekwowania? result = builder.Build();
            return result;
        }

        /// <summary>
        /// Flattens with Enumerable.SelectMany, and a null source gives an empty array. For
        /// example, two rows whose selectors yield [a] and [b, c] give [a, b, c].
        /// </summary>
        private TResult[] SelectMany<TSource, TResult>(IEnumerable<TSource>? list, Func<TSource, IEnumerable<TResult>> selector)
            => list?.SelectMany(selector)?.ToArray() ?? Array.Empty<TResult>();

        /// <summary>
        /// Copies the non-null elements into an array, and a null source gives an empty array. This
        /// means selectors built on it never hand SelectMany a null sequence.
        /// </summary>
        private TResult[] FilterOutNulls<TResult>(IEnumerable<TResult?>? list) where TResult : class
            => list?.Where(x => x != null)?.ToArray() ?? Array.Empty<TResult>();
    }
}
