/*
 * Holds a mutable static connection timeout value shared process-wide.
 */
namespace Ixnoria.Common.Shared.Constants
{
    public class CustomConsts
    {
        public static int CONNECTION_TIMEOUT = 5;
    }
}
