// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): the error raised for malformed or incomplete input.
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
    public class InvalidProtocolBufferException : IOException
    {
        public InvalidProtocolBufferException(string message) : base(message)
        {
        }

        public InvalidProtocolBufferException(string message, Exception inner) : base(message, inner)
        {
        }

        public static InvalidProtocolBufferException InvalidTag()
        {
            return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
        }
    }
}
