/*
 * Names the target environment with explicit values. Production is 0, so it is the default value
 * of the enum.
 */
namespace Ixnoria.Ognivo.Abstractions.Configuration
{
    public enum EEnvironment
    {
        Production = 0,
        Tests = 1
    }
}
