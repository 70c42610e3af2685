namespace Ixnoria.Zusilla.Http.Consts
{
    /// <summary>
    /// Where the portal is reached. The request addresses name the public portal; a setting made
    /// here (a test, a local portal) sends them to another host with the same paths.
    /// </summary>
    public static class ZusPortal
    {
        public const string PublicAddress = "https://www.zus.pl";

        public static string BaseAddress { get; set; } = PublicAddress;
    }
}
