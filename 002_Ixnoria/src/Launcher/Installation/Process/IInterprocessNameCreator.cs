/*
 * Declares deriving an interprocess name from a given name.
 */
namespace Ixnoria.Launcher.Installation.Process
{
    public interface IInterprocessNameCreator
    {
        string CreateInterprocessName(string name);
    }
}
