/*
 * Extension giving VerifyDeviceAndPinErrorEnum a single success test.
 */
namespace Ixnoria.Security.Abstractions.Common
{
    public static class VerifyDeviceAndPinErrorEnumExtensions
    {
        public static bool IsOK(this VerifyDeviceAndPinErrorEnum value)
        {
            // Only OK_NoErrors counts as success; every other value yields false.
            return value == VerifyDeviceAndPinErrorEnum.OK_NoErrors;
        }
    }
}
