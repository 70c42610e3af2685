/*
 * Read-write contract for a scanned document record: identifiers, document date, optional
 * description, file name and content bytes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;

namespace Ixnoria.Overlord;

public interface IGetSkanTytuluDto
{
    SkanID Id { get; set; }
    int IdTytulu { get; set; }
    DateTime DataDokumentu { get; set; }
    string? Opis { get; set; }
    string? NazwaPliku { get; set; }
    byte[]? Tresc { get; set; }
}
