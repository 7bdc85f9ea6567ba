// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): one extension field (a payload carried by number inside an extendable envelope).
using System;
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Unlike the library's GeneratedExtensionLite, which accepts every field type, the constructor
    /// refuses anything but a message-typed extension with a payload default instance;
    /// containingTypeDefaultInstance and enumTypeMap are ignored.
    /// </summary>
    public class GeneratedExtensionLite<TContainingType, TExtensionType> : IGeneratedExtensionLite
        where TContainingType : IMessageLite
    {
        private readonly string fullName;
        private readonly TExtensionType defaultValue;
        private readonly IMessageLite messageDefaultInstance;
        private readonly int number;
        private readonly FieldType fieldType;

        public GeneratedExtensionLite(string fullName, TContainingType containingTypeDefaultInstance, TExtensionType defaultValue,
            IMessageLite messageDefaultInstance, object enumTypeMap, int number, FieldType type)
        {
            if (type != FieldType.Message || messageDefaultInstance == null)
            {
                throw new NotSupportedException("Only message-typed extensions are supported: " + fullName);
            }
            this.fullName = fullName;
            this.defaultValue = defaultValue;
            this.messageDefaultInstance = messageDefaultInstance;
            this.number = number;
            this.fieldType = type;
        }

        public int Number
        {
            get { return number; }
        }

        public string FullName
        {
            get { return fullName; }
        }

        public FieldType FieldType
        {
            get { return fieldType; }
        }

        public Type ContainingType
        {
            get { return typeof(TContainingType); }
        }

        public IMessageLite MessageDefaultInstance
        {
            get { return messageDefaultInstance; }
        }

        /// <summary>What an absent extension reads as: the declared default, else the payload's empty message.</summary>
        public TExtensionType DefaultValue
        {
            get { return defaultValue != null ? defaultValue : (TExtensionType) messageDefaultInstance; }
        }
    }
}
