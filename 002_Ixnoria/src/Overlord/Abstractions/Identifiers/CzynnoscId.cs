/*
 * Wraps an integer in a record so identifiers compare by value.
 */
namespace Ixnoria.Overlord.Abstractions.Identifiers;
public record CzynnoscId(int Value);
