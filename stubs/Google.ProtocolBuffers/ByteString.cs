// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): an immutable run of bytes a message is read from or written to.
using System;

namespace Google.ProtocolBuffers
{
    public sealed class ByteString : IEquatable<ByteString>
    {
        private static readonly ByteString empty = new ByteString(new byte[0]);

        private readonly byte[] bytes;

        private ByteString(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public static ByteString Empty
        {
            get { return empty; }
        }

        public static ByteString CopyFrom(byte[] data)
        {
            return new ByteString((byte[]) data.Clone());
        }

        internal static ByteString AttachBytes(byte[] data)
        {
            return new ByteString(data);
        }

        public int Length
        {
            get { return bytes.Length; }
        }

        public byte[] ToByteArray()
        {
            return (byte[]) bytes.Clone();
        }

        public CodedInputStream CreateCodedInput()
        {
            return CodedInputStream.CreateInstance(bytes);
        }

        public bool Equals(ByteString other)
        {
            return other != null && bytes.AsSpan().SequenceEqual(other.bytes);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ByteString);
        }

        public override int GetHashCode()
        {
            int hash = 23;
            foreach (byte b in bytes)
            {
                hash = hash * 31 + b;
            }
            return hash;
        }
    }
}
