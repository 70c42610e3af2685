namespace Ixnoria.Common.DAL.Models;

/// <summary>
/// Marks the entities of the PocztaPolska tables.
/// </summary>
public interface IPocztaPolskaEntity
{
}
