// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): the writer the generated WriteTo methods call.
using System;
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Unlike the library's interface, this one has no writes for float, unsigned, zigzag,
    /// fixed-width or group fields.
    /// </summary>
    public interface ICodedOutputStream
    {
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteInt64(int fieldNumber, string fieldName, long value);
        void WriteBool(int fieldNumber, string fieldName, bool value);
        void WriteDouble(int fieldNumber, string fieldName, double value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteBytes(int fieldNumber, string fieldName, ByteString value);
        void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
        void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
        void WriteInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list);
        void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : struct, IComparable, IFormattable;
        void Flush();
    }
}
