/*
 * Converts lengths between pixels, millimetres and twips by way of inches, where 1 inch is 25.4 mm
 * or 1440 twips and the pixel density defaults to 96 dpi.
 */
namespace Ixnoria.Utils.Converters;

public static class Units
{
    /// <summary>
    /// Dividing by dpi turns pixels into inches, then multiplying gives millimetres. For example,
    /// 96 px at 96 dpi is 1 inch, which is 25.4 mm. A dpi of 0 gives infinity or NaN, not an
    /// exception.
    /// </summary>
    public static double ConvertPixelsToMillimeters(double valuePixels, int dpi = 96)
    {
        const double INCH_TO_MM = 25.4;
        double valueMillimeters = valuePixels * INCH_TO_MM / dpi;
        return valueMillimeters;
    }
    /// <summary>
    /// At the default 96 dpi one pixel is 1440 / 96 = 15 twips.
    /// </summary>
    public static double ConvertPixelsToTwips(double valuePixels, int dpi = 96)
    {
        const int TWIPS_IN_INCH = 1440;
        double twipsValue = valuePixels * TWIPS_IN_INCH / dpi;
        return twipsValue;
    }
    public static double ConvertMillimetersToPixels(double valueMillimeters, int dpi = 96)
    {
        const double INCH_TO_MM = 25.4;
        double pixelsValue = valueMillimeters * dpi / INCH_TO_MM;
        return pixelsValue;
    }
    /// <summary>Converts number of milimeters to number of twips.</summary>
    /// <param name="valueMillimeters">Value in millimeters.</param>
    /// <param name="dpi">dot/inch</param>
    /// <returns>Number of twips</returns>
    public static double ConvertMillimetersToTwips(double valueMillimeters, int dpi = 96)
    {
        // The route goes through pixels, so dpi cancels out. For example, 25.4 mm becomes 96 px at
        // 96 dpi, then 1440 twips, and the twips result is the same at any non-zero dpi.
        double pixels = ConvertMillimetersToPixels(valueMillimeters, dpi);
        double twips = ConvertPixelsToTwips(pixels, dpi);
        return twips;
    }

    public static double ConvertTwipsToPixels(double valueTwips, int dpi = 96)
    {
        const int TWIPS_IN_INCH = 1440;
        double pixelsValue = valueTwips * dpi / TWIPS_IN_INCH;
        return pixelsValue;
    }
    public static double ConvertTwipsToMillimeters(double valueTwips, int dpi = 96)
    {
        // As with the reverse conversion, dpi cancels out across the two steps, so 1440 twips
        // always give 25.4 mm.
        double pixels = ConvertTwipsToPixels(valueTwips, dpi);
        double mm = ConvertPixelsToMillimeters(pixels, dpi);
        return mm;
    }
}
