/*
 * Holds the TytulWykonawczy list for one Sprawa plus loose Roszczenia ids, and keeps each title's
 * Sprawa link matched to its own. Assigning either Tytuly or Sprawa runs PropagateSprawaToTytuly.
 * Whichever is set last, every non-null title then points at the current Sprawa.
 * GetProperRoszczenia flattens the titles' Roszczenia ids, and ToString gives counts and the
 * Sprawa signature.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;

namespace Ixnoria.Common.Shared.DataContainers
{
    /// <summary>
    /// 'ObjectInfo' moduł tytułów Sprawy (tytuł wykonawczy to moduł-obiekt w katalogu logicznym tytułu wykonawczego wiodącym do sprawy, względem tej sprawy.)
    /// </summary>
    public class TytulyWykonawczeData : SprawaChildBase, ITytulyWykonawczeData
    {
        private List<TytulWykonawczy> _tytuly;

        public virtual List<TytulWykonawczy> Tytuly
        {
            get => _tytuly;
            set
            {
                _tytuly = value.ToListSafe();
                // Only a fresh assignment relinks titles; items later added with Tytuly.Add keep
                // whatever Sprawa they had until Sprawa is set again.
                PropagateSprawaToTytuly();
            }
        }

        IReadOnlyList<ITytulWykonawczyRich> ITytulyWykonawczeData.Tytuly => Tytuly;

        public virtual List<int> LooseRoszczenia { get; set; }

        IReadOnlyList<int> ITytulyWykonawczeData.LooseRoszczenia => LooseRoszczenia;

        [JsonIgnore]
        public override IOverlordSprawa Sprawa
        {
            get => base.Sprawa;
            set
            {
                // Base is set first because PropagateSprawaToTytuly reads Sprawa through this
                // getter.
                base.Sprawa = value;
                PropagateSprawaToTytuly();
            }
        }


        /// <summary>Flattens <see cref="ITytulWykonawczyRich.Roszczenia"/> of all <see cref="Tytuly"/> into one array.</summary>
        public virtual int[] GetProperRoszczenia()
        {
            // Titles with Roszczenia [1,2] and [3] give [1,2,3]; LooseRoszczenia is not included.
            // A null Tytuly yields a null sequence for ToArraySafe.
            IEnumerable<int> advWhereCondition = Tytuly?.SelectMany(x => x.Roszczenia);

            return advWhereCondition.ToArraySafe();
        }

        public override string ToString()
        {
            // A null list is reported as count 0.
            string res = "Tytuly# = " + (Tytuly?.Count.ToString() ?? "0") +
                         ", roszcznia = " + (LooseRoszczenia?.Count.ToString() ?? "0");

            if (this.Sprawa is not null)
            {
                res += String.Format(", sprawa.sygn = {0}", Sprawa.Sygnatura);
            }
            return res;
        }



        private void PropagateSprawaToTytuly()
        {
            if (_tytuly != null)
            {
                foreach (var ct in _tytuly
                                    )
                {
                    // Null entries in the list are skipped rather than linked.
                    if (ct != null)
                    {
                        ct.Sprawa = Sprawa;
                    }
                }
            }
        }

        public TytulyWykonawczeData() : base()
        {
            // LooseRoszczenia is left null here, which ToString shows as 0.
            _tytuly = new();
        }
    }
}
