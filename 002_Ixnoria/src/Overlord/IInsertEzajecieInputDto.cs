/*
 * Read-only contract for the input used to insert an Ezajecie record: case, account, letter and
 * message identifiers, sending data, letter type and content, action, bank, person and debtor ids,
 * an optional notification and a cost flag.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.Overlord;

public interface IInsertEzajecieInputDto
{
    /// <summary>
    /// Members expose only getters, so each implementation decides how its values are set.
    /// </summary>
    public int IdSprawy { get; }
    public int IdKonta { get; }
    public Guid IdPisma { get; }

    public long IdKomunikatu { get; }

    /// <summary>
    /// "075"
    /// </summary>
    public KodOgnivo KodOgnivo { get; }

    public DateTime DataWyslania { get; }

    public string NazwaDluznika { get; }

    /// <summary>
    /// AKTA
    /// </summary>
    public ETypPismaOgnivo TypPisma { get; }

    /// <summary>
    /// "11116024"
    /// </summary>
    public string NrRozliczeniowyUczestnikaOgnivo { get; }

    public string? TrescPisma { get; }

    /// <summary>
    /// PRZEKAZNIE_SRODKOW
    /// </summary>
    public string? NazwaCzynnosci { get; }

    /// <summary>
    /// 1011
    /// </summary>
    public int IdCzynnosci { get; }

    /// <summary>
    /// PODMIOT ZOBOWIĄZANY Z TYTUŁU POTRĄCEŃ
    /// </summary>
    public string? NazwaBanku { get; }

    public int IdOsoby { get; }
    /// <summary>
    /// Null when no notification accompanies the input.
    /// </summary>
    public IInsertEzajecieNotyfikacjaInputDto? Notyfikacja { get; }
    public int IdDluznika { get; }
    public bool AddKoszt { get; }
}
