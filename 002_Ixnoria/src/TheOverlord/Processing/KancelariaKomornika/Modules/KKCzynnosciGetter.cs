/*
 * Builds a case's activities, scanned documents and letters through a KK builder, as the case's
 * individual building config allows. The built letters then go to the synergy manager, which
 * assigns persons to return envelopes. Assignment runs after Build because it needs data.Pisma.
 */
using System.Linq;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint;

namespace Ixnoria.TheOverlord.Processing.KancelariaKomornika.Modules
{
    class KKCzynnosciGetter : ICzynnosciGetter<DAL.KK.KKModels.Sprawy>,
                              ILoggable
    {
        private readonly ISynergyManager _synergyManager;

        public KKCzynnosciGetter(ISynergyManager synergyManager)
        {
            _synergyManager = synergyManager;
        }

        public CzynnosciData GetCzynnosci(RawSprawa<DAL.KK.KKModels.Sprawy> rawSprawa, BuildingConfig config)
        {
            var bCfg = rawSprawa.IndividualBuildingConfig;
            var sprawa = rawSprawa.Sprawa;

            // When this module is switched off, the method returns null instead of empty data, so
            // callers must handle null.
            if (!bCfg[EModule.Module5CzynnosciPismaKoperty])
            {
                this.Log("Building of KPZwrotki is disabled");
                return null;
            }

            var builder = KKDALCzynnosciBuilder.Create();

            // Letters are built when either the info piece or the content piece is on. The same
            // flag is passed to AssignOsobyToKopertozwrotkiKK.
            bool zbudujPisma = bCfg[EConfigPiece.PismaInfo] || bCfg[EConfigPiece.PismaContent];
            var zbudujCzynnosci = bCfg[EConfigPiece.Czynnosci];
            if (zbudujCzynnosci)
                builder.AddCzynnosci(sprawa.CzynnosciNavigation);

            var zbudujDokumentySkanowane = bCfg[EConfigPiece.DokumentySkanowaneInfo] || bCfg[EConfigPiece.DokumentySkanowaneContent];
            if (zbudujDokumentySkanowane)
                builder.AddDokumentySkanowane(sprawa.DokumentySkanowaneNavigation);

            // Letters are gathered from every activity's PismaNavigation even when the Czynnosci
            // piece is off and the activities themselves are not added.
            if (zbudujPisma)
                builder.AddPisma(sprawa.CzynnosciNavigation.SelectMany(x => x.PismaNavigation).ToArray());

            var data = builder.Build();

            // This call runs whether or not letters were built; it receives the flag and
            // data.Pisma as they stand.
            _synergyManager.AssignOsobyToKopertozwrotkiKK(bCfg, zbudujPisma, sprawa, data.Pisma);

            return data;
        }
    }
}
