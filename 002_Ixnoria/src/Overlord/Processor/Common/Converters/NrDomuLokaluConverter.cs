/*
 * Joins a house number and a flat number into one display string. Both are trimmed first. They are
 * joined as "12 / 3" when both are present, either one is returned alone when the other is null or
 * blank, and an empty string is returned when neither is present.
 */
namespace Ixnoria.Overlord.Processor.Common.Converters
{
    public static class NrDomuLokaluConverter
    {
        public static string ConvertIntoMergedValue(
            string nrDomu,
            string nrLokalu)
        {
            nrDomu = nrDomu?.Trim();
            nrLokalu = nrLokalu?.Trim();

            bool nrDomuExists = !string.IsNullOrWhiteSpace(nrDomu);
            bool nrLokaluExists = !string.IsNullOrWhiteSpace(nrLokalu);

            if (nrDomuExists && nrLokaluExists)
            {
                return nrDomu + " / " + nrLokalu;
            }
            else if (nrDomuExists && !nrLokaluExists)
            {
                return nrDomu;
            }
            else if (!nrDomuExists && nrLokaluExists)
            {
                return nrLokalu;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
