/*
 * The common base of the processed documents: Type, IsValid, NazwaCzynnosci, file name and ids,
 * and the download date. NazwaPliku and PlikId have setters. ThirdPartyIdentifiers is added to
 * through AssignThirdPartyIdentifier, and Mark sets IsMarked.
 */
using Ixnoria.Domain.Zus;
using Ixnoria.Zusilla.Models.ThirdParty;
using EnumsNET;
using System;
using System.Collections.Generic;

namespace Ixnoria.Zusilla.Models.Pdf.Processing
{
    public interface IProcessedPdf
    {
        EOdpowiedzZusType Type { get; }
        bool IsValid { get; }
        string NazwaCzynnosci { get; }
        string NazwaPliku { get; set; }
        Guid PlikId { get; set; }
        Guid Id { get; }
        DateTime DataPobraniaPisma { get; }
        IReadOnlyCollection<IThirdPartyID> ThirdPartyIdentifiers { get; }
        void AssignThirdPartyIdentifier(IThirdPartyID identifier);
        bool IsMarked { get; }
        void Mark(bool isMarked);
    }
}
