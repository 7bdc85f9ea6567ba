// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): the reader the generated MergeFrom methods call.
using System;
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Unlike the library's interface, this one has no reads for float, unsigned, zigzag,
    /// fixed-width or group fields.
    /// </summary>
    public interface ICodedInputStream
    {
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadInt32(ref int value);
        bool ReadInt64(ref long value);
        bool ReadBool(ref bool value);
        bool ReadDouble(ref double value);
        bool ReadString(ref string value);
        bool ReadBytes(ref ByteString value);
        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list);
        void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, IComparable, IFormattable;
        bool SkipField();
    }
}
