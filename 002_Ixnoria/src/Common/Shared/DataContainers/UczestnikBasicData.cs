/*
 * Carries four nullable identity strings for a participant; none has an initializer, so each
 * starts null.
 */
namespace Ixnoria.Common.Shared.DataContainers
{
    public class UczestnikBasicData
    {
        public string? Pesel { get; set; }

        public string? Nip { get; set; }

        public string? Imie { get; set; }

        public string? Nazwisko { get; set; }
    }
}
