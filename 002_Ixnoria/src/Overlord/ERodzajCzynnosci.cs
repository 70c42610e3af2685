namespace Ixnoria.Overlord {
    /// <summary>
    /// Rodzaje czynności w Overlordzie
    /// </summary>
    public enum ERodzajCzynnosci : int {
        /// <summary>
        /// This is the default value of the enum, so an unset field reads as Notatka.
        /// </summary>
        Notatka = 0,
        Ezajecie = 1,
    }
}
