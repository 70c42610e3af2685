/*
 * Describes the first kind of executory title. Its name is required and is checked by
 * GuardFromNull with code 19's sibling code 21. The title date, case signature and enforceability
 * clause date are optional and are each held as Maybe, so a missing value is explicit rather than
 * null.
 */
using Ixnoria.Utils;
using E = Ixnoria.Ognivo.Domain.Model.Exceptions;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;

public sealed class TytulWykonawczy1 : TytulWykonawczyBase
{
    private readonly string _nazwaTytulu;
    private readonly Maybe<DateTime> _dataTytulu;
    private readonly Maybe<string> _sygnaturaAktTytulu;
    private readonly Maybe<DateTime> _dataKlauzuliWykonalnosci;

    /// <summary>
    /// Only nazwaTytulu has to be supplied; the other three parameters default to null and become
    /// Maybe values.
    /// </summary>
    public TytulWykonawczy1(
        string nazwaTytulu,
        DateTime? dataTytulu = null, 
        string? sygnaturaAktTytulu = null,
        DateTime? dataKlauzuliWykonalnosci = null)
    {
        _nazwaTytulu = nazwaTytulu.GuardFromNull(E.ExceptionMessages.RequiredFiled, 21);
        _dataTytulu = dataTytulu.ToMaybe();
        // The signature goes through NullIfEmpty before ToMaybe, whereas the two dates are
        // nullable values that are converted directly.
        _sygnaturaAktTytulu = sygnaturaAktTytulu.NullIfEmpty().ToMaybe();
        _dataKlauzuliWykonalnosci = dataKlauzuliWykonalnosci.ToMaybe();
    }

    public string NazwaTytulu => _nazwaTytulu;
    public Maybe<DateTime> DataTytulu => _dataTytulu;
    public Maybe<string> SygnaturaAktTytulu => _sygnaturaAktTytulu;
    public Maybe<DateTime> DataKlauzuliWykonalnosci => _dataKlauzuliWykonalnosci;
}
