/*
 * Describes the second kind of executory title. It has a required title number, checked by
 * GuardFromNull with code 19, and an optional title date held as Maybe.
 */
using Ixnoria.Utils;
using E = Ixnoria.Ognivo.Domain.Model.Exceptions;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.TytulyWykonawcze;

public sealed class TytulWykonawczy2 : TytulWykonawczyBase
{
    private readonly string _nrTytuluWykonawczego;
    private readonly Maybe<DateTime> _dataTytulu;

    public TytulWykonawczy2(
        string nrTytuluWykonawczego,
        DateTime? dataTytulu = null)
    {
        _nrTytuluWykonawczego = nrTytuluWykonawczego.GuardFromNull(E.ExceptionMessages.RequiredFiled, 19);
        // If the date is omitted, the default null is turned into a Maybe by ToMaybe instead of
        // being stored as null.
        _dataTytulu = dataTytulu.ToMaybe();
    }

    public string NrTytuluWykonawczego => _nrTytuluWykonawczego;

    public Maybe<DateTime> DataTytulu => _dataTytulu;
}
