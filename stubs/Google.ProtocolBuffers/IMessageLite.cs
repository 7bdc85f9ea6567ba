// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): the interface every generated message implements.
using System.IO;

namespace Google.ProtocolBuffers
{
    public interface IMessageLite
    {
        bool IsInitialized { get; }
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
        void WriteTo(Stream output);
        void WriteDelimitedTo(Stream output);
        byte[] ToByteArray();
        ByteString ToByteString();
        void PrintTo(TextWriter writer);
        IMessageLite WeakDefaultInstanceForType { get; }
        IBuilderLite WeakCreateBuilderForType();
        IBuilderLite WeakToBuilder();
    }
}
