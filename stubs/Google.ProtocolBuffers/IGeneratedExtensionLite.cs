// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): what the registry and the extendable messages need to know of an extension.
using System;
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers
{
    public interface IGeneratedExtensionLite
    {
        int Number { get; }
        string FullName { get; }
        FieldType FieldType { get; }
        Type ContainingType { get; }
        IMessageLite MessageDefaultInstance { get; }
    }
}
