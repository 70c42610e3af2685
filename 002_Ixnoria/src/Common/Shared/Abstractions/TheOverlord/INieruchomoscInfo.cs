/*
 * Exposes a property's land-register number as read-only text.
 */
namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface INieruchomoscInfo
{
	string NumerKsiegiWieczystej { get; }
}
