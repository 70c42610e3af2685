/*
 * Gathers a KSQL case's activities, scanned documents and letters into a CzynnosciData through a
 * builder, guided by the case's own building config flags. Nothing is built when the module flag
 * is off; afterwards the synergy manager links persons to the built letters.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint;
using System.Linq;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

namespace Ixnoria.TheOverlord.Processing.KomornikSQL.Modules
{
    internal class KSQLCzynnosciGetter : ICzynnosciGetter<Sprawa>, ILoggable
    {
        private readonly ISynergyManager _synergyManager;

        public KSQLCzynnosciGetter(ISynergyManager synergyManager)
        {
            _synergyManager = synergyManager;
        }

        public CzynnosciData? GetCzynnosci(RawSprawa<Sprawa> rawSprawa, BuildingConfig config)
        {
            Sprawa sprawa = rawSprawa.Sprawa;
            BuildingConfigSimple buildingConfig = rawSprawa.IndividualBuildingConfig;

            // Uses the per-case config from rawSprawa, not the config argument, for every flag
            // check.
            if (!buildingConfig[EModule.Module5CzynnosciPismaKoperty])
            {
                this.Log("No allowed module");
                return null;
            }

            var module = KSQLDALCzynnosciBuilder.Create();

            // Computed up front because the synergy manager also needs it after Build.
            var tryBuildPisma = buildingConfig[EConfigPiece.PismaInfo] || buildingConfig[EConfigPiece.PismaContent];

            if (buildingConfig[EConfigPiece.Czynnosci])
            {
                module.AddCzynnosci(sprawa.Czynnosc);
            }

            if (buildingConfig[EConfigPiece.DokumentySkanowaneInfo] || buildingConfig[EConfigPiece.DokumentySkanowaneContent])
            {
                var navigations1 = sprawa.Czynnosc.SelectMany(x => x.SkanowaneDokumentynavigation);
                // Titles without a navigation contribute nothing instead of throwing.
                var navigations2 = sprawa.UwzgTytul.SelectMany(x => x.IdTytuluNavigation?.SkanowaneDokumentynavigation ?? Enumerable.Empty<SkanowaneDokumenty>());
                var navigations3 = sprawa.Czynnosc.SelectMany(x => x.Pismo.SelectMany(y => y.AdresatPisma.SelectMany(z => z.SkanowaneDokumentynavigation)));

                // Concat keeps duplicates, so a document reachable by several paths is passed more
                // than once.
                var navigations = navigations1.Concat(navigations2).Concat(navigations3).ToArray();
                module.AddDokumentySkanowane(navigations);
            }

            if (tryBuildPisma)
            {
                // Null letters are filtered out before reaching the builder.
                var pisma = sprawa.Czynnosc
                    .SelectMany(x => x.Pismo)
                    .Where(x => x != null)
                    .ToArray();
                module.AddPisma(pisma);
            }

            var output = module.Build();

            // Runs after Build because it works on output.Pisma; it is called even when
            // tryBuildPisma is false and receives that flag.
            _synergyManager.AssignOsobyToKopertozwrotkiKSQL(buildingConfig, tryBuildPisma, sprawa, output.Pisma);
            return output;
        }
    }
}
