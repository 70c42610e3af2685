/// <summary>
/// An empty internal class that declares no members or behaviour.
/// </summary>
class ModuleMarker
{
}
