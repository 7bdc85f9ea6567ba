// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): a list that can be frozen once its message is built.
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
        void Add(IEnumerable<T> collection);
    }
}
