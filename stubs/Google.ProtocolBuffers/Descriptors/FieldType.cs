// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): the field types an extension may declare (the generated files use Message only).
namespace Google.ProtocolBuffers.Descriptors
{
    public enum FieldType
    {
        Message = 11,
    }
}
