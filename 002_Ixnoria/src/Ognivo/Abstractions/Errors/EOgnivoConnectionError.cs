/*
 * Connection failure kinds. Unknown is 0 and so the default, and the other members take the
 * implicit values 1 to 3.
 */
namespace Ixnoria.Ognivo.Abstractions.Errors
{

    public enum EOgnivoConnectionError
    {
        Unknown = 0,
        NoConnectionWithApi,
        InvalidInstitution,
        InvalidUser
    }

}
