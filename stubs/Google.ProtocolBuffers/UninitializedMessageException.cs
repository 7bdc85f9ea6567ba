// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): raised when a message lacks a required field.
using System;

namespace Google.ProtocolBuffers
{
    public class UninitializedMessageException : Exception
    {
        public UninitializedMessageException(IMessageLite message)
            : base("Message " + (message == null ? "" : message.GetType().Name + " ") + "is missing required fields.")
        {
        }

        public InvalidProtocolBufferException AsInvalidProtocolBufferException()
        {
            return new InvalidProtocolBufferException(Message, this);
        }
    }
}
