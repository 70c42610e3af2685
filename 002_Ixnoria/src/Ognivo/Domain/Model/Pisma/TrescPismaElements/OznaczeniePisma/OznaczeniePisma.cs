/*
 * Base for letter designations. It holds one required string, checked by GuardFromNull with code
 * 16, which subclasses expose under their own property names.
 */
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma.Interfaces;
using E = Ixnoria.Ognivo.Domain.Model.Exceptions;

namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.OznaczeniePisma;

public abstract class OznaczeniePisma : IOznaczeniePisma
{
    private readonly string _oznaczenie;

    protected OznaczeniePisma(string oznaczenie)
    {
        _oznaczenie = oznaczenie.GuardFromNull(E.ExceptionMessages.RequiredFiled, 16);
    }

    protected string Oznaczenie => _oznaczenie;

    /// <summary>
    /// This is an explicit interface implementation, so callers outside the hierarchy can read the
    /// value only through an IOznaczeniePisma reference.
    /// </summary>
    string IOznaczeniePisma.Oznaczenie => this.Oznaczenie;
}
