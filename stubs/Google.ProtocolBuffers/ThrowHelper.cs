// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): argument checks the generated setters call.
using System;

namespace Google.ProtocolBuffers
{
    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
