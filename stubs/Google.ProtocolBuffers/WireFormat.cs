// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): tag helpers; the tag layout itself comes from Google.Protobuf.
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public static class WireFormat
    {
        public static bool IsEndGroupTag(uint tag)
        {
            return gp.WireFormat.GetTagWireType(tag) == gp.WireFormat.WireType.EndGroup;
        }

        public static int GetTagFieldNumber(uint tag)
        {
            return gp.WireFormat.GetTagFieldNumber(tag);
        }
    }
}
