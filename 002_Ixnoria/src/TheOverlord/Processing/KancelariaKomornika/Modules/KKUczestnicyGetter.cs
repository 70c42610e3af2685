using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Participants.EntryPoint;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Sprawy = Ixnoria.TheOverlord.DAL.KK.KKModels.Sprawy;

namespace Ixnoria.TheOverlord.Processing.KancelariaKomornika.Modules
{
    /// <summary>
    /// Builds the participants of one KK case from the groups its config asks for.
    /// </summary>
    class KKUczestnicyGetter : IUczestnicyGetter<Sprawy>, ILoggable
    {
        public UczestnicySprawy GetUczestnicySprawy(RawSprawa<Sprawy> rawSprawa, BuildingConfig config)
        {
            var sprawa = rawSprawa.Sprawa;
            var individualBuildingConfig = rawSprawa.IndividualBuildingConfig;

            // Null, not empty participants, when the module is off.
            if (!individualBuildingConfig[EModule.Module2Uczestnicy])
            {
                this.Log($"Nie generuję Uczestników dla sprawy o ID = {sprawa.ID}.");
                return null;
            }

            var builder = KKDALUczestnicyBuilder.Create()
                .AddDataPracy(config.DataPracy)
                .UseLocalDB(config.UseLocalDB);

            // Each group is added only when its config piece is on. A piece that is off leaves
            // that group out.
            if (individualBuildingConfig[EConfigPiece.UczestnicyDluznicy])
                builder.AddDluznicy(sprawa.DluznicyNavigation);
            if (individualBuildingConfig[EConfigPiece.UczestnicyWierzyciele])
                builder.AddWierzyciele(sprawa.WierzycieleNavigation);
            if (individualBuildingConfig[EConfigPiece.UczestnicyTrzeciodluznicy])
                builder.AddTrzeciodluznicy(sprawa.TrzeciodluznicyNavigation);
            if (individualBuildingConfig[EConfigPiece.UczestnicyPelnomocnicy])
                builder.AddPelnomocnicy(sprawa.PelnomocnicyNavigation);
            if (individualBuildingConfig[EConfigPiece.UczestnicyRachunkiBankowe])
                builder.AddBanki(sprawa.Banki);
            if (individualBuildingConfig[EConfigPiece.UczestnicyKomornikKlient])
                builder.AddKomornikKlient(sprawa.Komornik);
            // Either organ piece adds both organs, since one builder call covers both directions.
            if (individualBuildingConfig[EConfigPiece.UczestnicyOrgan_DO_KtoregoPrzekazanaSprawa]
                || individualBuildingConfig[EConfigPiece.UczestnicyOrgan_OD_KtoregoPrzekazanaSprawa])
                builder.AddOrgan_DO_and_OD_KtoregoPrzekazanaSprawa(sprawa.RodzajWznowienia, sprawa.PoprzedniKomornikNavigation);

            return builder.Build();
        }
    }
}
