/*
 * Exception for encryption failures, with or without a message.
 */
using System;

namespace Ixnoria.Common.Log.Encryption
{
    public class EncryptionException : Exception
    {
        public EncryptionException()
        { }

        public EncryptionException(string message) : base(message)
        { }
    }
}
