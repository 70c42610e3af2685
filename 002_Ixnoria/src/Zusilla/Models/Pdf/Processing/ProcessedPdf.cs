/*
 * Base for processed documents. Subclasses supply the type, the activity name and optionally
 * validation through protected methods, which the computed properties call on every read. The
 * identifier list is created in the constructor and never replaced, so
 * `AssignThirdPartyIdentifier` can add to it without a null check.
 */
using Ixnoria.Domain.Zus;
using Ixnoria.Zusilla.Models.ThirdParty;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public abstract class ProcessedPdf : IProcessedPdf
    {
        private readonly List<IThirdPartyID> thirdPartyIdentifiers;

        /// <summary>
        /// `Type` and `NazwaCzynnosci` are excluded from JSON. `IsValid` is not excluded, so
        /// serializing calls `Validate`.
        /// </summary>
        [JsonIgnore]
        public EOdpowiedzZusType Type => GetZusPdfType();

        [JsonIgnore]
        public string NazwaCzynnosci => GetNazwaCzynnosci();

        public bool IsValid => Validate();

        public string NazwaPliku { get; set; }

        public Guid PlikId { get; set; }

        public Guid Id { get; set; }

        public DateTime DataPobraniaPisma { get; set; }

        public List<IThirdPartyID> ThirdPartyIdentifiers => thirdPartyIdentifiers;

        /// <summary>
        /// A read-only wrapper over the same list, so identifiers added later are visible through
        /// it.
        /// </summary>
        IReadOnlyCollection<IThirdPartyID> IProcessedPdf.ThirdPartyIdentifiers => ThirdPartyIdentifiers?.AsReadOnly();

        public bool IsMarked { get; set; }

        public void Mark(bool isMarked)
        {
            IsMarked = isMarked;
        }

        public virtual void AssignThirdPartyIdentifier(IThirdPartyID identifier)
        {
            ThirdPartyIdentifiers.Add(identifier);
        }

        /// <summary>
        /// Returns true unless a subclass overrides it.
        /// </summary>
        protected virtual bool Validate()
        {
            return true;
        }

        protected abstract EOdpowiedzZusType GetZusPdfType();

        protected abstract string GetNazwaCzynnosci();

        protected ProcessedPdf()
        {
            this.thirdPartyIdentifiers = new List<IThirdPartyID>();
        }
    }
}
