/*
 * Abstract base for failure outcomes. Each subtype supplies a user-facing message, an HTTP status
 * and a WebServerError, while the base class adds subtype checks and casts and can wrap the
 * response in a WebServerException.
 */
using System;

namespace Ixnoria.WebServers.Models.Common;

public abstract class NegativeResponse
{
    protected NegativeResponse()
    {
        AdditionalMessage = string.Empty;
    }

    /// <summary>
    /// This property has no setter, so a subclass can change the value only by overriding it.
    /// </summary>
    public virtual string AdditionalMessage { get; }

    public TNegativeResponse Cast<TNegativeResponse>()
        where TNegativeResponse : NegativeResponse
    {
        // Throws an InvalidCastException with no message; Is gives the non-throwing check.
        if (this is not TNegativeResponse response)
            throw new InvalidCastException();

        return response;
    }

    public bool Is<TNegativeResponse>()
        where TNegativeResponse : NegativeResponse
    {
        var isAssignable = this is TNegativeResponse;
        return isAssignable;
    }

    public abstract string UserFriendlyMessage { get; }

    public abstract System.Net.HttpStatusCode HttpStatusCode { get; }

    public WebServerException ToException()
    {
        var exception = new WebServerException(this);
        return exception;
    }

    public abstract WebServerError ToWebServerError();
}
