/*
 * Holds one case participant's identifiers (PESEL, NIP, REGON) together with the case ids and
 * repositories passed to the base class. It also keeps the input object it was built from.
 * ToString renders a compact summary for logs or debugging.
 */
using System.Diagnostics;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;

namespace Ixnoria.Common.Shared.DataContainers
{
    public class UczestnikSprawyBindingSingle
        : EntityWithSprawy,
            IUczestnikSprawyBindingSingle
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _pesel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _nip;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _regon;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly IPersonalIdentification _objectFromInput;

        /// <summary>
        /// The identifiers are copied out of objectFromInput here, so later changes to that object
        /// are not seen through Pesel or Nip.
        /// </summary>
        public UczestnikSprawyBindingSingle(
            PersonalIdentification objectFromInput,
            IOverlordSprawa[] repositories,
            int[] idSpraw
        )
            : base(repositories, idSpraw)
        {
            _objectFromInput = objectFromInput;

            _pesel = objectFromInput.Pesel;
            _nip = objectFromInput.Nip;
            // Regon is assigned through its public setter, and it is the only identifier that can
            // still change after construction.
            Regon = objectFromInput.Regon;
        }

        public string Pesel
        {
            get { return _pesel; }
        }

        public string Nip
        {
            get { return _nip; }
        }

        public string Regon
        {
            get { return _regon; }
            set { _regon = value; }
        }

        public IPersonalIdentification ObjectFromInput
        {
            get { return _objectFromInput; }
        }

        /// <summary>
        /// Blank or whitespace identifiers print as "---", and a null IdSpraw or Repositories
        /// counts as 0. For example, Pesel "123", Nip null, Regon " " and two case ids give "Pesel:
        /// [123], Nip: [---], Regon: [---], IdSpraw: [2], Repositories: [0]" when Repositories is
        /// null.
        /// </summary>
        public override string ToString()
        {
            var peselPart = (string.IsNullOrWhiteSpace(Pesel) ? "---" : Pesel);
            var nipPart = (string.IsNullOrWhiteSpace(Nip) ? "---" : Nip);
            var regonPart = (string.IsNullOrWhiteSpace(Regon) ? "---" : Regon);

            var result =
                $"Pesel: [{peselPart}], "
                + $"Nip: [{nipPart}], "
                + $"Regon: [{regonPart}], "
                + $"IdSpraw: [{IdSpraw?.Length ?? 0}], "
                + $"Repositories: [{Repositories?.Length ?? 0}]";
            return result;
        }
    }
}
