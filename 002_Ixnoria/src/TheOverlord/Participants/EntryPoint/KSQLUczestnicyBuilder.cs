/*
 * Collects the inputs for building a case's participants into one KSQLUczestnicyInputData and
 * hands it to an IKSQLUczestnicySprawyCreator resolved in Create. Each Add replaces the previous
 * value for its slot, and most also set an "added" flag so the creator can tell a slot that was
 * never supplied from one supplied empty. The working date is kept aside and copied into the input
 * only at Build. The same input object is reused, so later Build calls see everything set before
 * them.
 */
using Ixnoria.TheOverlord.Participants.Configuration;
using Ixnoria.TheOverlord.Participants.InternalDataContainers;
using Ixnoria.TheOverlord.Participants.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Participants.PublicDataContainers.KomornikSQL;
using Ixnoria.Common.Shared.DataContainers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Participants.EntryPoint
{
    public class KSQLUczestnicyBuilder
    {
        /// <summary>
        /// Created once per builder and mutated by every Add; it is passed by reference to the
        /// creator on each Build.
        /// </summary>
        readonly KSQLUczestnicyInputData _input;
        readonly IKSQLUczestnicySprawyCreator _engine;
        /// <summary>
        /// Null means no date was given, which makes Build fall back to the current time.
        /// </summary>
        DateTime? _dataPracy = null;

        KSQLUczestnicyBuilder(IKSQLUczestnicySprawyCreator ksqlUczestnicySprawyCreatorService)
        {
            _input = new KSQLUczestnicyInputData();
            _engine = ksqlUczestnicySprawyCreatorService;
        }
        public static KSQLUczestnicyBuilder Create() {
            var service = ParticipantsDependencyManager.Instance.GetInstance<IKSQLUczestnicySprawyCreator>();
            var builder = new KSQLUczestnicyBuilder(service); return builder;
        }
        /// <summary>
        /// A null sequence becomes an empty array and is materialised once with ToArray; the added
        /// flag is set even when the result is empty.
        /// </summary>
        public KSQLUczestnicyBuilder AddDluznicy(IEnumerable<KSQLDluznik> dluznicyInSprawa) { _input.DluznicyInSprawa = dluznicyInSprawa?.ToArray() ?? Array.Empty<KSQLDluznik>(); _input.DluznicyAdded = true; return this; }
        public KSQLUczestnicyBuilder AddWierzyciele(IEnumerable<KSQLWierzyciel> wierzycieleInSprawa) { _input.WierzycieleInSprawa = wierzycieleInSprawa?.ToArray() ?? Array.Empty<KSQLWierzyciel>(); _input.WierzycieleAdded = true; return this; }
        /// <summary>
        /// Unlike the other slots, banks set no added flag, so the input cannot tell "no banks
        /// given" from "empty banks".
        /// </summary>
        public KSQLUczestnicyBuilder AddBanki(IEnumerable<KSQLBank> allBankiInDatabase) { _input.AllBanki = allBankiInDatabase?.ToArray() ?? Array.Empty<KSQLBank>(); return this; }
        public KSQLUczestnicyBuilder AddOrganDoKtoregoPrzekazujemySprawe(KSQLOrganDoKtoregoPrzekazujemySprawe organDoKtoregoPrzekazujemySprawe) {
            // Null is replaced with a default organ object, and the flag is still set to true.
            _input.OrganDoKtoregoPrzekazujemySprawe = organDoKtoregoPrzekazujemySprawe ?? new KSQLOrganDoKtoregoPrzekazujemySprawe();
            _input.Organ_DO_KtoregoPrzekazanaSprawaAdded = true;
            return this;
        }
        public KSQLUczestnicyBuilder AddOrganOdKtoregoPrzekazanoSprawe(KSQLOrganOdKtoregoPrzekazanoSprawe organOdKtoregoPrzekazanoSprawe) {
            _input.OrganOdKtoregoPrzekazanoSprawe = organOdKtoregoPrzekazanoSprawe ?? new KSQLOrganOdKtoregoPrzekazanoSprawe();
            _input.Organ_OD_KtoregoPrzekazanaSprawaAdded = true;
            return this;
        }
        public KSQLUczestnicyBuilder AddDataPracy(DateTime dataPracy)
        {
            _dataPracy = dataPracy;
            return this;
        }
        public KSQLUczestnicyBuilder UseLocalDB(bool useIt=true)
        {
            _input.IsLocalDbActive = useIt;
            return this;
        }
        /// <summary>
        /// The office is stored as given, including null, and the flag is set regardless.
        /// </summary>
        internal KSQLUczestnicyBuilder AddKomornikKlient(KSQLKancelaria kancelaria)
        {
            _input.KancelariaKlienta = kancelaria;
            _input.KomornikAdded = true;
            return this;
        }

        public UczestnicySprawy Build() {
            // DateTime.Now is read at each Build, so two builds without AddDataPracy can carry
            // different dates.
            _input.DataPracy = _dataPracy ?? DateTime.Now; 
            var result = _engine.CreateUczestnicySprawy(_input); 
            return result; }

       
    }
}
