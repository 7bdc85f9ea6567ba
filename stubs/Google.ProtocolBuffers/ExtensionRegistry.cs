// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): the extensions a parser may recognise, looked up by containing type and field number.
using System;
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    public sealed class ExtensionRegistry
    {
        private static readonly ExtensionRegistry empty = new ExtensionRegistry(true);

        private readonly Dictionary<KeyValuePair<Type, int>, IGeneratedExtensionLite> extensions = new Dictionary<KeyValuePair<Type, int>, IGeneratedExtensionLite>();
        private readonly bool readOnly;

        private ExtensionRegistry(bool readOnly)
        {
            this.readOnly = readOnly;
        }

        public static ExtensionRegistry Empty
        {
            get { return empty; }
        }

        public static ExtensionRegistry CreateInstance()
        {
            return new ExtensionRegistry(false);
        }

        public void Add(IGeneratedExtensionLite extension)
        {
            if (readOnly)
            {
                throw new InvalidOperationException("Cannot add entries to a read-only extension registry");
            }
            ThrowHelper.ThrowIfNull(extension, "extension");
            extensions[new KeyValuePair<Type, int>(extension.ContainingType, extension.Number)] = extension;
        }

        /// <summary>The extension registered for this containing type and field number, or null.</summary>
        public IGeneratedExtensionLite FindByNumber(Type containingType, int fieldNumber)
        {
            IGeneratedExtensionLite extension;
            extensions.TryGetValue(new KeyValuePair<Type, int>(containingType, fieldNumber), out extension);
            return extension;
        }
    }
}
