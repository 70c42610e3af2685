namespace Ixnoria.Zusilla.Http.Consts
{
    internal static class ErrorMessageConsts
    {
        /// <summary>
        /// Ends in ": " so the portal's own text can follow the prefix directly.
        /// </summary>
        public const string UnspecifiedErrorWarningFromWebsite = "Unspecified warning from the ZUS portal: ";
    }
}
