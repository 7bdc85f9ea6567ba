// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): the interface every generated builder implements.
namespace Google.ProtocolBuffers
{
    public interface IBuilderLite
    {
        bool IsInitialized { get; }
        IBuilderLite WeakMergeFrom(IMessageLite message);
        IBuilderLite WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry);
        IMessageLite WeakBuild();
        IMessageLite WeakBuildPartial();
    }
}
