/*
 * Mutable data carrier for a scanned document tied to a title: its identifier, title id, document
 * date, optional description, file name and raw file content.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Abstractions.Identifiers;

namespace Ixnoria.Overlord;

public class GetSkanTytuluDto : IGetSkanTytuluDto
{
    private Abstractions.Identifiers.SkanID _id;
    private int _idTytulu;

    private DateTime _dataDokumentu;
    private string? _opis;
    private string _nazwaPliku;
    private byte[] _tresc;

    /// <summary>
    /// Each property is virtual with a public getter and setter over its own field and no checks;
    /// Tresc returns the stored array itself.
    /// </summary>
    public virtual Abstractions.Identifiers.SkanID Id { get => _id; set => _id = value; }
    public virtual int IdTytulu { get => _idTytulu; set => _idTytulu = value; }
    public virtual DateTime DataDokumentu { get => _dataDokumentu; set => _dataDokumentu = value; }
    public virtual string? Opis { get => _opis; set => _opis = value; }
    public virtual string? NazwaPliku { get => _nazwaPliku; set => _nazwaPliku = value; }
    public virtual byte[]? Tresc { get => _tresc; set => _tresc = value; }
}
