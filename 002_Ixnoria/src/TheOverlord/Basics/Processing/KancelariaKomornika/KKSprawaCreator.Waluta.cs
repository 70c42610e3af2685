namespace Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika
{
    internal partial class KKSprawaCreator
    {
        /// <summary>
        /// The złoty code, lower case, as currencies are compared after ToLower.
        /// </summary>
        private const string PLN_ABR = "pln";
    }
}
