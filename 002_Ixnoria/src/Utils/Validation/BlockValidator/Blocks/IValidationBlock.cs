/*
 * Validation block fed one character at a time. TryAppend, RemoveLast and Reset change Value, and
 * three flags report its state.
 */
namespace Ixnoria.Utils.Validation.BlockValidator.Blocks;

public interface IValidationBlock
{
    bool IsSatisfied { get; }
    bool MayBeSatisfied { get; }
    bool IsRequired { get; }
    string Value { get; }
    bool TryAppend(char c);
    void RemoveLast();
    void Reset();
}
