/*
 * Exception that wraps a failure raised while handling a sprawa. Its Polish message names the
 * sprawa's sygnatura and ID and says the data is damaged. The sprawa must be non-null, because
 * GetMsg reads it before the base constructor runs.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System;

namespace Ixnoria.TheOverlord.Exceptions
{
    public class BrokenSprawaException : Exception
    {
        public BrokenSprawaException(ISprawa sprawa, Exception innerException) : base(GetMsg(sprawa), innerException)
        {
        }

        private static string GetMsg(ISprawa sprawa)
        {
            return $"Sprawa {sprawa.GetSygnatura()} o ID {sprawa.ID} posiada uszkodzone dane i nie może być przetworzona";
        }
    }
}
