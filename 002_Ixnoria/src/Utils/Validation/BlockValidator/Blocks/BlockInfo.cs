/*
 * Pairs a validation block with a name for lookup and an error message.
 */
namespace Ixnoria.Utils.Validation.BlockValidator.Blocks
{
    public class BlockInfo
    {
        public IValidationBlock Block { get; set; }
        public string Name { get; set; }
        public string ValidationError { get; set; }
    }
}
