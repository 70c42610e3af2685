namespace Ixnoria.Common.DAL.Models;

/// <summary>
/// Marks the entities of the Zusilla tables.
/// </summary>
public interface IZusillaEntity
{
}
