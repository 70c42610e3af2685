/*
 * Gives the assembly holding the domain model, found through the type of IDoTrescPismaHook.
 */
using System.Reflection;
using Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Common;

namespace Ixnoria.Ognivo.Domain.Model;

public static class AssemblyHook
{
    public static Assembly IxnoriaOgnivoDomainModelAssembly => typeof(IDoTrescPismaHook).Assembly;
}
