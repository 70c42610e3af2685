namespace Ixnoria.ConfigurationVerifier.Models;

/// <summary>
/// Named only by ConfigurationVerifier.TypesDictionary, which gives it a fixed number; the sources
/// use none of its members, so it holds none.
/// </summary>
public class DatabaseCheckingModel
{
}
