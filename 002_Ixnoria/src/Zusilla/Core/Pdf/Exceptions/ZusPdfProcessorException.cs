/*
 * Defines two exceptions for PDF processing of ZUS responses. Each stores the response type values
 * it is given and builds its Message from them on every read, rather than passing a message to the
 * base constructor.
 */
using Ixnoria.Domain.Zus;
using System;

namespace Ixnoria.Zusilla.Core.Pdf.Exceptions
{
    public class ZusPdfProcessorIncompatibleTypeException : Exception
    {
        private readonly EOdpowiedzZusType resultType;
        private readonly EOdpowiedzZusType handlerType;

        public ZusPdfProcessorIncompatibleTypeException(EOdpowiedzZusType resultType, EOdpowiedzZusType handlerType)
        {
            this.resultType = resultType;
            this.handlerType = handlerType;
        }

        /// <summary>
        /// The text says that the processor cannot handle HandlerType because it received
        /// ResultType.
        /// </summary>
        public override string Message => $"Procesor dokumentu ZUS nie może zająć się typem {HandlerType}" +
                                          $"ponieważ otrzymuje type {ResultType}";

        public EOdpowiedzZusType ResultType => resultType;
        public EOdpowiedzZusType HandlerType => handlerType;
    }

    public class ZusPdfProcessorNotFoundException : Exception
    {
        private readonly EOdpowiedzZusType type;

        public ZusPdfProcessorNotFoundException(EOdpowiedzZusType type)
        {
            this.type = type;
        }

        public override string Message => $"Nie znaleziono procesora PDF dla typu {Type}";

        public EOdpowiedzZusType Type => type;
    }
}
