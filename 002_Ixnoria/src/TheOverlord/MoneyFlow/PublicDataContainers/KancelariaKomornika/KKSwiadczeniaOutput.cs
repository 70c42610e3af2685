/*
 * Bundles a KKSwiadczeniaInput, a SwiadczenieDoWyegzekwowania and a list of
 * KKPobranyKosztEgzekucjiDataModification entries, whose references are fixed after construction.
 * The constructor and InputData are internal, so only code in the same assembly can create it or
 * read its input.
 */
namespace Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika
{
    using Ixnoria.Common.Shared.Abstractions;
    using Ixnoria.Common.Shared.DataContainers;
    using Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers.KancelariaKomornika;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class KKSwiadczeniaOutput : ICloneable, ICloneable<KKSwiadczeniaOutput>
    {
        private readonly SwiadczenieDoWyegzekwowania _outputData;
        private readonly KKPobranyKosztEgzekucjiDataModification[] _splaconeKosztyToFix;
        private readonly KKSwiadczeniaInput _inputData;

        internal KKSwiadczeniaOutput(KKSwiadczeniaInput inputData, SwiadczenieDoWyegzekwowania outputData, IEnumerable<KKPobranyKosztEgzekucjiDataModification> splaconeKosztyToFix)
        {
            _outputData = outputData;
            // ToArray snapshots the sequence so later changes to the source do not reach this
            // object; null becomes an empty array, so SplaconeKosztyToFix is never null.
            _splaconeKosztyToFix = splaconeKosztyToFix?.ToArray() ?? new KKPobranyKosztEgzekucjiDataModification[0];
            _inputData = inputData;
        }

        public SwiadczenieDoWyegzekwowania OutputData => _outputData;

        public KKPobranyKosztEgzekucjiDataModification[] SplaconeKosztyToFix => _splaconeKosztyToFix;

        internal KKSwiadczeniaInput InputData => _inputData;

        public KKSwiadczeniaOutput MakeClone()
        {
            // Deep only for the modification list, rebuilt from each element's MakeClone; the
            // input and output objects are shared with the original.
            return new KKSwiadczeniaOutput(InputData, OutputData, SplaconeKosztyToFix?.Select(x => x.MakeClone()));
        }

        public object Clone()
        {
            return MakeClone();
        }
    }
}
