/*
 * Base contract for anything tied to a case through an integer id.
 */
namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface ISprawaRelated
{
	int IdSprawy { get; }
}
