using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.MoneyFlow.EntryPoint;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Sprawy = Ixnoria.TheOverlord.DAL.KK.KKModels.Sprawy;

namespace Ixnoria.TheOverlord.Processing.KancelariaKomornika.Modules
{
    /// <summary>
    /// Computes the money flow of one KK case from its money book and claims.
    /// </summary>
    class KKMoneyFlowGetter : IMoneyFlowGetter<Sprawy>, ILoggable
    {
        public SwiadczenieDoWyegzekwowania GetMoneyFlowData(RawSprawa<Sprawy> rawSprawa, BuildingConfig config)
        {
            var sprawa = rawSprawa.Sprawa;
            var individualBuildingConfig = rawSprawa.IndividualBuildingConfig;

            // A case whose config switches this module off gets null, not an empty result.
            if (!individualBuildingConfig[EModule.Module4MoneyFlow])
            {
                this.Log($"Nie generuję MoneyFlow dla sprawy o ID = {sprawa.ID}.");
                return null;
            }

            // Null navigations become empty collections, so the builder never receives null.
            // Nullable scalars fall back to their default, for example 0 for an unset amount. The
            // flag after the money book is true when the case's Ustawa is UKK. The debtors passed
            // last are the distinct ones referenced by money book entries.
            var builder = KKDALMoneyFlowDataBuilder
                .Create(config.DataPracy, sprawa.KsiegiPieniezneNavigation ?? [], sprawa.GetUstawa() == EUstawa.UKK)
                .AddDetailedData(
                    sprawa.OprocentowaniaStale ?? [],
                    sprawa.OprocentowaniaIndywidualneNavigation ?? [],
                    sprawa.KosztySadoweNavigation ?? [],
                    sprawa.RoszczeniaCollectionNavigation ?? [],
                    sprawa.WyplatyWierzycielowiNavigation ?? [],
                    sprawa.SplatySadNavigation ?? [],
                    sprawa.KolejnoscSprawaNavigation ?? [],
                    sprawa.KolejnoscRoszczen ?? [],
                    sprawa.PobraneKosztyEgzekucjiNavigation ?? [],
                    sprawa.GetTypSprawy().GetValueOrDefault(),
                    sprawa.DataPrzyjecia.GetValueOrDefault(),
                    sprawa.ZaliczkaWplacona.GetValueOrDefault(),
                    sprawa.OplataWplacona.GetValueOrDefault(),
                    sprawa.ZaliczkaSadWplacona.GetValueOrDefault(),
                    sprawa.OplataSadWplacona.GetValueOrDefault(),
                    sprawa.CzyIndKolejnosc.GetValueOrDefault(),
                    config.KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej,
                    sprawa.DataZamkKom23)
                .AddAlimentyData(
                    sprawa.DecyzjeUwwNavigation ?? [],
                    sprawa.SplatyUwwNavigation ?? [],
                    sprawa.DecyzjeZusNavigation ?? [],
                    sprawa.SplatyZusNavigation ?? [],
                    sprawa.ZaleglosciNavigation ?? [])
                .AddOsobyData(
                    sprawa.DluznicyNavigation ?? [],
                    sprawa.WierzycieleNavigation ?? [],
                    (sprawa.KsiegiPieniezneNavigation ?? []).Where(x => x.IdDluznikNavigation != null).Select(x => x.IdDluznikNavigation).Distinct(),
                    sprawa.PortaNavigation ?? [],
                    sprawa.Komornik);

            // These optional steps are switched on after all data is added and before Build.
            if (individualBuildingConfig[EConfigPiece.SwiadczeniaSaldoDluznikaFixing])
                builder.AddSaldoDluznikaFixing();
            if (config.MakeDetailedLogInMoneyFlow)
                builder.ActivateDetailedLogger();

            this.Log($"Generuję MoneyFlow dla sprawy o ID = {sprawa.ID}");
            return builder.Build().OutputData;
        }
    }
}
