// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): reads the wire format; varints, tags and lengths are decoded by Google.Protobuf's CodedInputStream.
using System;
using System.Collections.Generic;
using System.IO;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    public sealed class CodedInputStream : ICodedInputStream
    {
        private const int RecursionLimit = 64;

        private readonly gp.CodedInputStream input;
        private readonly int depth;
        private uint lastTag;

        private CodedInputStream(gp.CodedInputStream input, int depth)
        {
            this.input = input;
            this.depth = depth;
        }

        public static CodedInputStream CreateInstance(byte[] buffer)
        {
            return new CodedInputStream(new gp.CodedInputStream(buffer), 0);
        }

        public static CodedInputStream CreateInstance(Stream stream)
        {
            return new CodedInputStream(new gp.CodedInputStream(stream, true), 0);
        }

        private static InvalidProtocolBufferException Wrap(Exception e)
        {
            return new InvalidProtocolBufferException(e.Message, e);
        }

        /// <summary>Fails when the message ended on an end-group tag it never opened.</summary>
        internal void CheckLastTagWas(uint value)
        {
            if (lastTag != value)
            {
                throw new InvalidProtocolBufferException("Protocol message end-group tag did not match expected tag.");
            }
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            try
            {
                fieldTag = input.ReadTag();
            }
            catch (gp.InvalidProtocolBufferException e)
            {
                throw Wrap(e);
            }
            lastTag = fieldTag;
            return fieldTag != 0;
        }

        public bool ReadInt32(ref int value)
        {
            try { value = input.ReadInt32(); }
            catch (gp.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        public bool ReadInt64(ref long value)
        {
            try { value = input.ReadInt64(); }
            catch (gp.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        public bool ReadBool(ref bool value)
        {
            try { value = input.ReadBool(); }
            catch (gp.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        public bool ReadDouble(ref double value)
        {
            try { value = input.ReadDouble(); }
            catch (gp.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        public bool ReadString(ref string value)
        {
            try { value = input.ReadString(); }
            catch (gp.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        public bool ReadBytes(ref ByteString value)
        {
            try { value = ByteString.AttachBytes(input.ReadBytes().ToByteArray()); }
            catch (gp.InvalidProtocolBufferException e) { throw Wrap(e); }
            return true;
        }

        private int ReadRawEnum()
        {
            try { return input.ReadEnum(); }
            catch (gp.InvalidProtocolBufferException e) { throw Wrap(e); }
        }

        /// <summary>A number the enum does not define is handed back in unknown and the value is left as it was.</summary>
        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable
        {
            int number = ReadRawEnum();
            if (Enum.IsDefined(typeof(T), number))
            {
                value = (T) Enum.ToObject(typeof(T), number);
                unknown = null;
                return true;
            }
            unknown = number;
            return false;
        }

        /// <summary>Reads one length-delimited field into a stream of its own, so a nested message cannot read past its end.</summary>
        private CodedInputStream ReadLengthDelimited()
        {
            if (depth >= RecursionLimit)
            {
                throw new InvalidProtocolBufferException("Protocol message had too many levels of nesting.");
            }
            try
            {
                return new CodedInputStream(input.ReadBytes().CreateCodedInput(), depth + 1);
            }
            catch (gp.InvalidProtocolBufferException e)
            {
                throw Wrap(e);
            }
        }

        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            CodedInputStream nested = ReadLengthDelimited();
            builder.WeakMergeFrom(nested, extensionRegistry);
            nested.CheckLastTagWas(0);
        }

        /// <summary>
        /// This stub reads only one message per call, while protobuf-csharp-port's reader keeps
        /// reading items for as long as the next tag repeats this field.
        /// </summary>
        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T) builder.WeakBuildPartial());
        }

        private static bool IsPacked(uint fieldTag)
        {
            return gp.WireFormat.GetTagWireType(fieldTag) == gp.WireFormat.WireType.LengthDelimited;
        }

        /// <summary>
        /// A field that is not packed also gives only one value per call here, while
        /// protobuf-csharp-port reads on through repeats of the same tag.
        /// </summary>
        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            int value = 0;
            if (!IsPacked(fieldTag))
            {
                ReadInt32(ref value);
                list.Add(value);
                return;
            }
            CodedInputStream packed = ReadLengthDelimited();
            while (!packed.input.IsAtEnd)
            {
                packed.ReadInt32(ref value);
                list.Add(value);
            }
        }

        public void ReadInt64Array(uint fieldTag, string fieldName, ICollection<long> list)
        {
            long value = 0;
            if (!IsPacked(fieldTag))
            {
                ReadInt64(ref value);
                list.Add(value);
                return;
            }
            CodedInputStream packed = ReadLengthDelimited();
            while (!packed.input.IsAtEnd)
            {
                packed.ReadInt64(ref value);
                list.Add(value);
            }
        }

        public void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, IComparable, IFormattable
        {
            unknown = null;
            CodedInputStream source = IsPacked(fieldTag) ? ReadLengthDelimited() : this;
            do
            {
                T value = default(T);
                object unknownValue;
                if (source.ReadEnum(ref value, out unknownValue))
                {
                    list.Add(value);
                }
                else
                {
                    if (unknown == null)
                    {
                        unknown = new List<object>();
                    }
                    unknown.Add(unknownValue);
                }
            } while (source != this && !source.input.IsAtEnd);
        }

        /// <summary>Skips the field whose tag was read last; false on an end-group tag, which ends the enclosing group.</summary>
        public bool SkipField()
        {
            if (WireFormat.IsEndGroupTag(lastTag))
            {
                return false;
            }
            try
            {
                input.SkipLastField();
            }
            catch (gp.InvalidProtocolBufferException e)
            {
                throw Wrap(e);
            }
            return true;
        }
    }
}
