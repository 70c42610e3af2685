/*
 * Builds Sprawa objects from case data of two sources, KK and KSQL, along two paths. One path
 * hands an existing database model to a case engine; the other passes a case with its titles and
 * claims to a creator. Each path resolves its engine or creator from DependencyManager on first
 * use through Init. It keeps that instance in a field, so later calls on the same object reuse it.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Basics.Configuration;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.Basics.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.Basics.Processing;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using KSQLModels = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.Basics.EntryPoint
{
    public class SprawaTytulyVault
    {
        /// <summary>
        /// Each of these four fields stays null until its overload first runs, then holds the
        /// resolved instance for the life of this object.
        /// </summary>
        private ISprawaEngine<Sprawy>? _kkEngine;
        private ISprawaEngine<KSQLModels.Sprawa>? _ksqlEngine;

        private IKKSprawaCreator? _kkSprawaCreator;
        private IKSQLSprawaCreator? _ksqlSprawaCreator;

        public Sprawa GetSprawaTytulyBasicData(Sprawy sprawa, DateTime dataPracy)
        {
            Init(ref _kkEngine);

            var ret = _kkEngine.ProcessSprawa(sprawa, dataPracy);

            return ret;
        }

        /// <summary>
        /// Unlike the engine overloads, this builds the Sprawa from the case plus separately
        /// supplied titles and claims. The KSQL variant below also takes a sequence of
        /// ESposobEgzekucji values.
        /// </summary>
        public Sprawa GetSprawaTytulyBasicData(KKSprawa sprawa, IEnumerable<KKTytul> tytuly, IEnumerable<KKRoszczenie> roszczenia, DateTime dataPracy)
        {
            Init(ref _kkSprawaCreator);

            var ret = _kkSprawaCreator.Create(sprawa, tytuly, roszczenia, dataPracy);

            return ret;
        }

        public Sprawa GetSprawaTytulyBasicData(KSQLModels.Sprawa sprawa, DateTime dataPracy)
        {
            Init(ref _ksqlEngine);

            var ret = _ksqlEngine.ProcessSprawa(sprawa, dataPracy);

            return ret;
        }

        public Sprawa GetSprawaTytulyBasicData(KSQLSprawa sprawa, IEnumerable<ESposobEgzekucji> sposobyEgzekucji,
            IEnumerable<KSQLTytul> tytuly, IEnumerable<KSQLRoszczenie> roszczenia, DateTime dataPracy)
        {
            Init(ref _ksqlSprawaCreator);

            var ret = _ksqlSprawaCreator.Create(sprawa, sposobyEgzekucji, tytuly, roszczenia, dataPracy);

            return ret;
        }

        /// <summary>
        /// Resolves only when the field is null, so a field that is already set is never replaced.
        /// The ref parameter writes the resolved instance back into the caller's field.
        /// </summary>
        private void Init<T>(ref T? obj) where T : class
        {
            if (obj == null)
            {
                obj = DependencyManager.Instance.GetInstance<T>();
            }
        }

    }
}
