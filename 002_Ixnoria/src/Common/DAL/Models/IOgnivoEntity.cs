namespace Ixnoria.Common.DAL.Models;

/// <summary>
/// Marks the entities of the Ognivo tables.
/// </summary>
public interface IOgnivoEntity
{
}
