// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): base of every generated message (serialising to bytes/streams, printing).
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Google.ProtocolBuffers
{
    public abstract class GeneratedMessageLite<TMessage, TBuilder> : IMessageLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected abstract TMessage ThisMessage { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract bool IsInitialized { get; }
        public abstract int SerializedSize { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract void PrintTo(TextWriter writer);
        public abstract TBuilder CreateBuilderForType();
        public abstract TBuilder ToBuilder();

        public byte[] ToByteArray()
        {
            byte[] result = new byte[SerializedSize];
            CodedOutputStream output = CodedOutputStream.CreateInstance(result);
            WriteTo(output);
            output.CheckNoSpaceLeft();
            return result;
        }

        public ByteString ToByteString()
        {
            return ByteString.AttachBytes(ToByteArray());
        }

        public void WriteTo(Stream output)
        {
            CodedOutputStream codedOutput = CodedOutputStream.CreateInstance(output);
            WriteTo(codedOutput);
            codedOutput.Flush();
        }

        /// <summary>Writes the size as a varint, then the message, so several messages can follow each other on one stream.</summary>
        public void WriteDelimitedTo(Stream output)
        {
            global::Google.Protobuf.CodedOutputStream length = new global::Google.Protobuf.CodedOutputStream(output, true);
            length.WriteLength(SerializedSize);
            length.Flush();
            WriteTo(output);
        }

        public override string ToString()
        {
            StringWriter writer = new StringWriter();
            PrintTo(writer);
            return writer.ToString();
        }

        IMessageLite IMessageLite.WeakDefaultInstanceForType
        {
            get { return DefaultInstanceForType; }
        }

        IBuilderLite IMessageLite.WeakCreateBuilderForType()
        {
            return CreateBuilderForType();
        }

        IBuilderLite IMessageLite.WeakToBuilder()
        {
            return ToBuilder();
        }

        protected static void PrintField(string name, bool hasValue, object value, TextWriter writer)
        {
            if (hasValue)
            {
                PrintValue(name, value, writer);
            }
        }

        protected static void PrintField<T>(string name, IList<T> value, TextWriter writer)
        {
            foreach (T element in value)
            {
                PrintValue(name, element, writer);
            }
        }

        internal static void PrintValue(string name, object value, TextWriter writer)
        {
            IMessageLite message = value as IMessageLite;
            if (message != null)
            {
                writer.WriteLine("{0} {{", name);
                StringWriter nested = new StringWriter();
                message.PrintTo(nested);
                foreach (string line in nested.ToString().Split(writer.NewLine.ToCharArray(), System.StringSplitOptions.RemoveEmptyEntries))
                {
                    writer.WriteLine("  " + line);
                }
                writer.WriteLine("}");
            }
            else if (value is string)
            {
                writer.WriteLine("{0}: \"{1}\"", name, ((string) value).Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n"));
            }
            else if (value is bool)
            {
                writer.WriteLine("{0}: {1}", name, (bool) value ? "true" : "false");
            }
            else
            {
                writer.WriteLine("{0}: {1}", name, value);
            }
        }
    }
}
