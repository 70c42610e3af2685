/*
 * Pairs a string, KodPocztowy, with an IsValid flag; the constructor sets both, and the public
 * setters leave them changeable afterwards.
 */
namespace Ixnoria.Common.Validators.Data
{
    public class KodPocztowyValidationResult
    {
        public KodPocztowyValidationResult ( string kodPocztowy,bool isValid)
        {
            KodPocztowy = kodPocztowy;
            IsValid = isValid;
        }

        public string KodPocztowy { get; set; }
        public bool IsValid { get; set; }

    }
}
