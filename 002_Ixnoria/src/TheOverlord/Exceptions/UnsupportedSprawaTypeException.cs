/*
 * Exception for a sprawa whose type processing does not handle. It keeps the sprawa for callers to
 * inspect and puts the sprawa's full type name into the message.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System;

namespace Ixnoria.TheOverlord.Exceptions
{
    class UnsupportedSprawaTypeException : Exception
    {
        private readonly ISprawa _sprawa;

        public ISprawa Sprawa => _sprawa;

        public UnsupportedSprawaTypeException(ISprawa sprawa) : base(GetMsg(sprawa))
        {
            _sprawa = sprawa;
        }

        private static string GetMsg(ISprawa sprawa)
        {
            // A null sprawa still gives a message, with "Null" in place of the type name.
            var spawaType = sprawa?.GetType()?.FullName ?? "Null";

            var msg = "Wystąpił wyjątek o nieobsługiwanej sprawie typu " + spawaType;
            return msg;
        }
    }
}
