using System.Reflection;

namespace Ixnoria.Ognivo;

/// <summary>
/// Informacja pomocnicza dot. naszego assembly. Nie ma z jakiegoś powodu obsługi
/// arbitralnych zasobów (nie wiem też czy to działa dla tego samego assembly, więc
/// tworzymy pomocniczy assembly, żeby móc z niego wyciągać pliki).
/// </summary>
public static class OgnivoDalApiWebServicesFramework48AssemblyHook
{
    private static readonly Assembly _instance;

    public static Assembly Assembly => _instance;
    
    /// <summary>
    /// Resolves the assembly once from this type, so Assembly always points at the assembly that
    /// contains this class, wherever it is called from.
    /// </summary>
    static OgnivoDalApiWebServicesFramework48AssemblyHook()
    {
        _instance = typeof(OgnivoDalApiWebServicesFramework48AssemblyHook).Assembly;
    }
}
