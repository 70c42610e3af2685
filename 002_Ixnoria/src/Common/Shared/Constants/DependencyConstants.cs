/*
 * Holds constant sentinel values: a version string and an unassigned-group marker.
 */
namespace Ixnoria.Common.Shared.Constants
{
    public class DependencyConstants
    {
        public const string VERSION_NOT_REQUIRED = "0";
        
        public const int UNASIGNED_GROUP = -1;
    }
}
