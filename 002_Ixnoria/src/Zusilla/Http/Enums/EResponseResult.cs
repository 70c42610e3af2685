/*
 * Outcome codes for a ZUS portal response. Unknown comes first, so an unset value is zero and
 * distinct from Success.
 */
namespace Ixnoria.Zusilla.Http.Enums
{
    public enum EResponseResult
    {
        Unknown,
        Success,
        ErrorUnexpectedStatusCode,
        ErrorEmptyResponse,
        ErrorUnexpectedContentData,
        ErrorResponseContainsErrorMessage,
        Failed
    }
}
