/*
 * A settable integer id.
 */
namespace Ixnoria.Common.Shared.Abstractions.TheOverlord;

public interface IID
{
    public int ID { get; set; }
}
