/*
 * Builds the participants of one KomornikSQL case, or returns null when the case's own config
 * switches that module off. A KSQLDALUczestnicyBuilder always receives the work date and the
 * local-database switch. Each participant group is added only when its own config piece is
 * enabled, and the Build result is returned. The groups are debtors, creditors, the offices the
 * case went to or came from, the client bailiff and bank accounts.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.Participants.EntryPoint;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

#nullable enable

namespace Ixnoria.TheOverlord.Processing.KomornikSQL.Modules
{
    class KSQLUczestnicyGetter : IUczestnicyGetter<Sprawa>, ILoggable
    {
        public UczestnicySprawy? GetUczestnicySprawy
            (
                RawSprawa<Sprawa> rawSprawa,
                BuildingConfig config
            )
        {
            var sprawa = rawSprawa.Sprawa;
            var individualBuildingConfig = rawSprawa.IndividualBuildingConfig;

            // The module check comes first, so none of the piece flags below are read for a
            // disabled case.
            if (!individualBuildingConfig[EModule.Module2Uczestnicy])
            {
                this.Log($"Nie generuję Uczestników dla sprawy o ID = {sprawa.ID}. Powód: Zwrot dokonany w ramach złożonego zlecenia zastępczego");
                return null;
            }

            var builder = KSQLDALUczestnicyBuilder.Create();

            builder
                .AddDataPracy(config.DataPracy)
                .UseLocalDB(config.UseLocalDB);

            // Each piece flag is independent, and a disabled piece simply leaves that group out of
            // the builder. With every piece off, the builder still gets only the work date and the
            // local-database setting.
            if (individualBuildingConfig[EConfigPiece.UczestnicyDluznicy])
                builder.AddDluznicy(sprawa.Dluznik);
            if (individualBuildingConfig[EConfigPiece.UczestnicyWierzyciele])
                builder.AddWierzyciele(sprawa.Wierzyciel);
            if (individualBuildingConfig[EConfigPiece.UczestnicyOrgan_DO_KtoregoPrzekazanaSprawa])
                builder.AddOrganDoKtoregoPrzekazujemySprawe(sprawa.KancelariaDoKtorejPrzekazanoSpraweNavigation, sprawa.PrzekazaneDo);
            if (individualBuildingConfig[EConfigPiece.UczestnicyOrgan_OD_KtoregoPrzekazanaSprawa])
                builder.AddOrganOdKtoregoPrzekazanoSprawe(sprawa.KancelariaKtoraPrzekazalaSpraweNavigation, sprawa.Przekazane, sprawa.Sygnatura);
            if (individualBuildingConfig[EConfigPiece.UczestnicyKomornikKlient])
                builder.AddKomornikKlient(sprawa.KancelariaKlienta);
            if (individualBuildingConfig[EConfigPiece.UczestnicyRachunkiBankowe])
                builder.AddBanki(sprawa.Banki);

            UczestnicySprawy? result = builder.Build();
            return result;
        }

    }
}
