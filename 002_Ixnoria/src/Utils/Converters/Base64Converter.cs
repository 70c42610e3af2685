/*
 * Converts strings to and from Base64 through their UTF-8 bytes, and adds extension methods on
 * string that wrap both directions.
 */
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Text;

namespace Ixnoria.Utils.Converters;
public static class Base64Converter
{
    public static string? ConvertToBase64(string? plainString)
    {
        if (plainString == null) { return null; }
        // Whitespace-only input such as "  " gives an empty string rather than the Base64 of its
        // spaces, so a round trip does not bring the spaces back.
        if(string.IsNullOrWhiteSpace(plainString)) { return string.Empty; }
        string resp = Convert.ToBase64String(plainString.ToByteArrayUTF8());
        return resp;
    }

    public static string? ConvertFromBase64(string? base64String)
    {
        if(base64String is null) { return null; }
        // Whitespace-only input returns empty without decoding. Any other text that is not valid
        // Base64 makes Convert.FromBase64String throw.
        if (string.IsNullOrWhiteSpace(base64String)) { return String.Empty; }
        string nativeString = Encoding.UTF8.GetString(Convert.FromBase64String(base64String));
        return nativeString;
    }

    public static string? ToBase64FromPlain(this string plainValue)
    {
        return Base64Converter.ConvertToBase64(plainValue);
    }
    public static string? ToPlainFromBase64(this string base64Value)
    {
        return Base64Converter.ConvertFromBase64(base64Value);
    }
}
