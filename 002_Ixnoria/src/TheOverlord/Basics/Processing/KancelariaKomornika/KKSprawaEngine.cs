/*
 * Turns one stored case record into a processed case. The conversion manager converts the record,
 * its enforcement titles and its claims into working models. The case creator then receives all
 * three together with the working date and builds the result.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.Conversion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.Common.Convertion;
using System;

namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal class KKSprawaEngine : ISprawaEngine<Sprawy>
    {
        readonly IKKSprawaCreator _sprawaCreator;
        private readonly IConvertionManager _convertionManager;

        public KKSprawaEngine(IKKSprawaCreator sprawaCreator,
            IConvertionManager convertionManager)
        {
            _sprawaCreator = sprawaCreator;
            _convertionManager = convertionManager;
        }

        public Sprawa ProcessSprawa(Sprawy sprawa, DateTime dataPracy)
        {
            // A null record returns null before either dependency is called, so callers must
            // handle a null result.
            if (sprawa == null) return null;

            var sprawaModel = _convertionManager.ConvertItem<Sprawy, KKSprawa>(sprawa);

            var tytuly = _convertionManager.ConvertCollection<TytulyWykonawcze, KKTytul>(sprawa.TytulyWykonawczeNavigation);

            var roszczenia = _convertionManager.ConvertCollection<Roszczenia, KKRoszczenie>(sprawa.RoszczeniaCollectionNavigation);

            // The working date is passed on unchanged, and the creator decides how it is used.
            return _sprawaCreator.Create(sprawaModel, tytuly, roszczenia, dataPracy);
        }
    }
}
