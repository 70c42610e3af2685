/*
 * Record wrapping an integer identifier; two instances are equal when their wrapped values match.
 */
namespace Ixnoria.Overlord.Abstractions.Identifiers;
public record ThirdPartyID(int Value);
