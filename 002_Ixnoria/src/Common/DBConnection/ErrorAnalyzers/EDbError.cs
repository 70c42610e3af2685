/*
 * Kinds of reasons a database connection attempt can fail, with UnknownError for any failure that
 * no other member describes.
 */
namespace Ixnoria.Common.DBConnection.ErrorAnalyzers
{
    public enum EDbError
    {
        NoConnectionString,

        NoConnectionData,

        DatabaseAccessDenied,

        InvalidObjectName,

        NoConnection,

        PasswordExpired,

        InvalidCredentials,

        InvalidConnectionString,

        UnknownError
    }
}
