namespace Ixnoria.TheOverlord.Participants.Processing.KancelariaKomornika.Filling
{
    /// <summary>
    /// Lower-case street-name prefixes cut off a KK address; each is as long as the cut made for it.
    /// </summary>
    internal static class Constansy
    {
        public const string UlicaPrzedrostekUlAlt = "ul.";
        public const string UlicaPrzedrostekUlAlt2 = "ul ";
        public const string UlicaPrzedrostekOsiedlaAlt = "os.";
        public const string UlicaPrzedrostekOsiedlaAlt2 = "os ";
        public const string UlicaPrzedrostekAleAlt = "aleja";
        public const string UlicaPrzedrostekPlacuAlt = "pl.";
        public const string UlicaPrzedrostekPlacuAlt2 = "pl ";
        public const string UlicaPrzedrostekRondaAlt = "rondo ";
        public const string UlicaPrzedrostekRondaAlt2 = "rondo.";
        public const string UlicaPrzedrostekOsiedlaNumAlt = "os-";
        public const string UlicaPrzedrostekPlacNumAlt = "pl-";
        public const string UlicaPrzedrostekOsiedleAlt = "osiedle ";
    }
}
