namespace Ixnoria.Zusilla.Http.Services.Utils
{
    internal static class WeirdVariables
    {
        /// <summary>
        /// Path of the role cookies: every portal page lies under it.
        /// </summary>
        public const string OBSZARKO_URI = "/portal";
    }
}
