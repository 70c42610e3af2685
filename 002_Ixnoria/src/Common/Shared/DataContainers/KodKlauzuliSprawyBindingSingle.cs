/*
 * Binds one clause code to a set of case ids and repositories that are passed to EntityWithSprawy.
 * The code comes either from a DataBox or from a plain string, and the chosen constructor fixes
 * which one.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class KodKlauzuliSprawyBindingSingle : EntityWithSprawy
    {
        private readonly string? _innerKod;
        private readonly DataBox<string>? _objectFromInput;
        /// <summary>
        /// True only when the DataBox constructor was used; this selects where KodKlauzuli reads
        /// from.
        /// </summary>
        private readonly bool _isDataBoxProvided;

        public KodKlauzuliSprawyBindingSingle(DataBox<string> kodKlauzuli, int[] idSpraw, IOverlordSprawa[] repositories) : base(repositories, idSpraw)
        {
            _innerKod = default;

            _objectFromInput = default;
            _objectFromInput = kodKlauzuli;
            _isDataBoxProvided = true;
        }

        public KodKlauzuliSprawyBindingSingle(string kodKlauzuli, int[] idSpraw, IOverlordSprawa[] repositories) : base(repositories, idSpraw)
        {
            _innerKod = default;

            _objectFromInput = default;
            _innerKod = kodKlauzuli;
            _isDataBoxProvided = false;
        }

        /// <summary>
        /// In DataBox mode, Thingy1 is read on every access, so later changes to the box show
        /// through here. In string mode the stored value is returned.
        /// </summary>
        public string? KodKlauzuli => _isDataBoxProvided ? _objectFromInput!.Thingy1 : _innerKod;
        public DataBox<string>? ObjectFromInput => _objectFromInput;

        public override string ToString()
        {
            // Reports counts instead of contents, and a null array counts as 0.
            return $"Kod: {KodKlauzuli}, IDSpraw: {IdSpraw?.Length ?? 0}, Repositories: {Repositories?.Length ?? 0}";
        }
    }
}
