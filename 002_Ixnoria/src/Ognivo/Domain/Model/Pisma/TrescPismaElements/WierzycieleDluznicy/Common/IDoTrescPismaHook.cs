namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Common;

/// <summary>
/// Marks the assembly that holds the letters' content elements (see AssemblyHook).
/// </summary>
internal interface IDoTrescPismaHook
{
}
