// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): base of every generated builder (parsing from bytes/streams, the required-field check on Build).
using System;
using System.IO;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Parsing overloads wrap bytes, a ByteString or a Stream in a CodedInputStream, hand it to the
    /// generated MergeFrom with a registry, then call CheckLastTagWas(0) to reject input that
    /// stopped on an end-group tag. Overloads without a registry pass ExtensionRegistry.Empty, so
    /// every extension field is skipped. MergeDelimitedFrom buffers the whole body before parsing
    /// it, and returns the builder unchanged when the stream is already at its end.
    /// </summary>
    public abstract class GeneratedBuilderLite<TMessage, TBuilder> : IBuilderLite
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }
        protected abstract TMessage MessageBeingBuilt { get; }
        public abstract bool IsInitialized { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TBuilder Clear();
        public abstract TBuilder Clone();
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract TBuilder MergeFrom(ICodedInputStream input);
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        /// <summary>A message of another type cannot be merged into this one.</summary>
        public virtual TBuilder MergeFrom(IMessageLite other)
        {
            throw new ArgumentException("Cannot merge a " + (other == null ? "null" : other.GetType().Name) + " into a " + typeof(TMessage).Name + ".");
        }

        /// <summary>Refuses a message that lacks a required field.</summary>
        public virtual TMessage Build()
        {
            if (!IsInitialized)
            {
                throw new UninitializedMessageException(BuildPartial());
            }
            return BuildPartial();
        }

        /// <summary>Build for parsed input: a missing required field means the input was bad.</summary>
        public TMessage BuildParsed()
        {
            if (!IsInitialized)
            {
                throw new UninitializedMessageException(BuildPartial()).AsInvalidProtocolBufferException();
            }
            return BuildPartial();
        }

        /// <summary>A field this message does not know is skipped.</summary>
        protected virtual bool ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            return input.SkipField();
        }

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            CodedInputStream input = data.CreateCodedInput();
            MergeFrom(input, extensionRegistry);
            input.CheckLastTagWas(0);
            return ThisBuilder;
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            CodedInputStream input = CodedInputStream.CreateInstance(data);
            MergeFrom(input, extensionRegistry);
            input.CheckLastTagWas(0);
            return ThisBuilder;
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            CodedInputStream codedInput = CodedInputStream.CreateInstance(input);
            MergeFrom(codedInput, extensionRegistry);
            codedInput.CheckLastTagWas(0);
            return ThisBuilder;
        }

        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>Reads a varint size and then exactly that many bytes as one message; the bytes of the size are gathered here and decoded by Google.Protobuf.</summary>
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            byte[] prefix = new byte[10];
            int count = 0;
            int b;
            do
            {
                b = input.ReadByte();
                if (b < 0)
                {
                    if (count == 0)
                    {
                        return ThisBuilder;
                    }
                    throw new InvalidProtocolBufferException("Truncated message: the stream ended inside a size prefix.");
                }
                // A varint takes at most ten bytes, so an eleventh byte after ten continuation
                // bytes is rejected as malformed.
                if (count == prefix.Length)
                {
                    throw new InvalidProtocolBufferException("Malformed size prefix.");
                }
                prefix[count++] = (byte) b;
            } while ((b & 0x80) != 0);
            int size;
            try
            {
                size = new global::Google.Protobuf.CodedInputStream(prefix, 0, count).ReadLength();
            }
            catch (global::Google.Protobuf.InvalidProtocolBufferException e)
            {
                throw new InvalidProtocolBufferException(e.Message, e);
            }
            byte[] body = new byte[size];
            int read = 0;
            while (read < size)
            {
                int n = input.Read(body, read, size - read);
                if (n <= 0)
                {
                    throw new InvalidProtocolBufferException("Truncated message: the stream ended before the declared size.");
                }
                read += n;
            }
            return MergeFrom(body, extensionRegistry);
        }

        bool IBuilderLite.IsInitialized
        {
            get { return IsInitialized; }
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(IMessageLite message)
        {
            return MergeFrom(message);
        }

        IBuilderLite IBuilderLite.WeakMergeFrom(ICodedInputStream input, ExtensionRegistry registry)
        {
            return MergeFrom(input, registry);
        }

        IMessageLite IBuilderLite.WeakBuild()
        {
            return Build();
        }

        IMessageLite IBuilderLite.WeakBuildPartial()
        {
            return BuildPartial();
        }
    }
}
