/*
 * Extends the main builder with two cost options, each returning IKosztyEgzekucyjneBuilder so they
 * chain.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.BuilderInterfaces
{
    public interface IKosztyEgzekucyjneBuilder : IMainBuilder
    {
        public IKosztyEgzekucyjneBuilder WithLimitedPermittedKoszty(IEnumerable<EDBValue> permittedValues);

        /// <summary>
        /// The add parameter defaults to true, so a bare call passes true.
        /// </summary>
        public IKosztyEgzekucyjneBuilder WithAddingOdnalezienieMajatkuDoKosztowWierzyciela(bool add = true);

    }
}
