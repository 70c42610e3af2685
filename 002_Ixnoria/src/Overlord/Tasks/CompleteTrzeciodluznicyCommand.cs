/*
 * Immutable task record that carries ITrzeciodluznikInput items, account number strings, IdSprawy
 * and IdDluznika to a handler producing ICompleteTrzeciodluznicyResult.
 */
namespace Ixnoria.Overlord.Tasks;

using System.Collections.Generic;
using Abstractions;
using Overlord.Core.Processor;
using Abstractions.CompleteTrzeciodluznicyCommand;

public record CompleteTrzeciodluznicyCommand : IOverlordTask<ICompleteTrzeciodluznicyResult>
{ 
    public CompleteTrzeciodluznicyCommand(IEnumerable<ITrzeciodluznikInput> trzeciodluznicy, IEnumerable<string> numeryRachunku, int idSprawy, int idDluznika)
    {
        // Record equality compares these array properties by reference, so two commands with
        // identical contents but separate arrays are not equal.
        this.Trzeciodluznicy = trzeciodluznicy.ToArraySafe();
        this.NumeryRachunku = numeryRachunku.ToArraySafe();
        this.IdSprawy = idSprawy;
        this.IdDluznika = idDluznika;
    }

    public ITrzeciodluznikInput[] Trzeciodluznicy { get; }

    public string[] NumeryRachunku { get; }

    public int IdSprawy { get; }

    public int IdDluznika { get; }
}
