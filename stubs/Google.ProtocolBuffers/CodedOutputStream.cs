// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): writes the wire format and computes field sizes; varints, tags and lengths are encoded by Google.Protobuf's CodedOutputStream.
using System;
using System.Collections.Generic;
using System.IO;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Each Write method emits a tag with the wire type of its value and then the value, and each
    /// Compute method counts the same bytes, so a SerializedSize built from them matches what
    /// WriteTo produces. WriteMessage depends on this: it writes the nested message's
    /// SerializedSize as the length prefix, then calls that message's WriteTo back into this same
    /// stream. The array writers repeat the single-value writer once per element, each element with
    /// its own tag.
    /// </summary>
    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly gp.CodedOutputStream output;

        private CodedOutputStream(gp.CodedOutputStream output)
        {
            this.output = output;
        }

        public static CodedOutputStream CreateInstance(Stream stream)
        {
            return new CodedOutputStream(new gp.CodedOutputStream(stream, true));
        }

        public static CodedOutputStream CreateInstance(byte[] buffer)
        {
            return new CodedOutputStream(new gp.CodedOutputStream(buffer));
        }

        public void Flush()
        {
            output.Flush();
        }

        /// <summary>Fails when a buffer sized from SerializedSize was not filled exactly.</summary>
        internal void CheckNoSpaceLeft()
        {
            output.CheckNoSpaceLeft();
        }

        public void WriteInt32(int fieldNumber, string fieldName, int value)
        {
            output.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            output.WriteInt32(value);
        }

        public void WriteInt64(int fieldNumber, string fieldName, long value)
        {
            output.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            output.WriteInt64(value);
        }

        public void WriteBool(int fieldNumber, string fieldName, bool value)
        {
            output.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            output.WriteBool(value);
        }

        public void WriteDouble(int fieldNumber, string fieldName, double value)
        {
            output.WriteTag(fieldNumber, gp.WireFormat.WireType.Fixed64);
            output.WriteDouble(value);
        }

        public void WriteString(int fieldNumber, string fieldName, string value)
        {
            output.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            output.WriteString(value);
        }

        public void WriteBytes(int fieldNumber, string fieldName, ByteString value)
        {
            output.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            output.WriteBytes(gp.ByteString.CopyFrom(value.ToByteArray()));
        }

        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue)
        {
            output.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            output.WriteEnum(value);
        }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            output.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            output.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T value in list)
            {
                WriteMessage(fieldNumber, fieldName, value);
            }
        }

        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list)
        {
            foreach (int value in list)
            {
                WriteInt32(fieldNumber, fieldName, value);
            }
        }

        public void WriteInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list)
        {
            foreach (long value in list)
            {
                WriteInt64(fieldNumber, fieldName, value);
            }
        }

        public void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : struct, IComparable, IFormattable
        {
            foreach (T value in list)
            {
                int number = Convert.ToInt32(value);
                WriteEnum(fieldNumber, fieldName, number, value);
            }
        }

        private static int TagSize(int fieldNumber)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber);
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return TagSize(fieldNumber) + gp.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return gp.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return TagSize(fieldNumber) + gp.CodedOutputStream.ComputeInt64Size(value);
        }

        public static int ComputeInt64SizeNoTag(long value)
        {
            return gp.CodedOutputStream.ComputeInt64Size(value);
        }

        public static int ComputeDoubleSize(int fieldNumber, double value)
        {
            return TagSize(fieldNumber) + gp.CodedOutputStream.ComputeDoubleSize(value);
        }

        public static int ComputeBoolSize(int fieldNumber, bool value)
        {
            return TagSize(fieldNumber) + gp.CodedOutputStream.ComputeBoolSize(value);
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return TagSize(fieldNumber) + gp.CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeBytesSize(int fieldNumber, ByteString value)
        {
            return TagSize(fieldNumber) + gp.CodedOutputStream.ComputeLengthSize(value.Length) + value.Length;
        }

        public static int ComputeEnumSize(int fieldNumber, int value)
        {
            return TagSize(fieldNumber) + gp.CodedOutputStream.ComputeEnumSize(value);
        }

        public static int ComputeEnumSizeNoTag(int value)
        {
            return gp.CodedOutputStream.ComputeEnumSize(value);
        }

        public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
        {
            int size = value.SerializedSize;
            return TagSize(fieldNumber) + gp.CodedOutputStream.ComputeLengthSize(size) + size;
        }
    }
}
