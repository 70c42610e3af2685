namespace Ixnoria.Overlord
{
    /// <summary>
    /// Contents the handlers write into the vendor databases.
    /// </summary>
    internal static class OverlordResources
    {
        /// <summary>
        /// The default letter pattern: an empty RTF page 53 mm wide (3005 twips), the width of a
        /// receipt printer's roll.
        /// </summary>
        public const string Paragon53mm = @"{\rtf1\ansi\ansicpg1250\deff0{\fonttbl{\f0 Arial;}}\paperw3005\margl113\margr113\margt113\margb113\f0\fs16\par}";
    }
}
