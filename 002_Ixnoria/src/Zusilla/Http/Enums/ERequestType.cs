/*
 * HTTP methods that ZusRequestMetadata attributes use to tag each EZusRequest member.
 */
namespace Ixnoria.Zusilla.Http.Enums
{
    internal enum ERequestType
    {
        POST,
        GET,
        PUT,
        DELETE
    }
}
