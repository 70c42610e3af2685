/*
 * An exception that carries the source file label, member name and line of the code that wrapped a
 * failure, plus a settable AttachedMessage. ILoggableExtensions.PerformOperation throws it around
 * the original exception.
 */
using System;

namespace Ixnoria.Common.Log
{
    public partial class DetailedException : Exception
    {
        /// <summary>
        /// Message returns this stored value directly, so callers see exactly the text passed to
        /// the constructor.
        /// </summary>
        protected readonly string _message;
        private string _attachedMessage;
        private readonly string _csFileNameWithRuntimeType;
        private readonly string _memberName;
        private readonly int _line;

        public DetailedException(string message, Exception innerException, string csFileNameWithRuntimeType, string memberName, int line)
            : base(message, innerException)
        {
            _message = message;
            _csFileNameWithRuntimeType = csFileNameWithRuntimeType;
            _memberName = memberName;
            _line = line;
        }

        public override string Message
        {
            get { return _message; }
        }

        public virtual string AttachedMessage
        {
            get { return _attachedMessage; }
            // The only mutable part; it can be set after construction.
            set { _attachedMessage = value; }
        }

        public virtual string CsFileNameWithRuntimeType
        {
            get { return _csFileNameWithRuntimeType; }
        }

        public virtual string MemberName
        {
            get { return _memberName; }
        }

        public virtual int Line
        {
            get { return _line; }
        }
    }
}
