// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): builder of an extendable message; sets extensions and reads them from the wire through an ExtensionRegistry.
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Extension values live in MessageBeingBuilt's extension table, and a parsed payload is merged
    /// onto any value already stored under that number. Unlike the library, a registered extension
    /// that arrives with any wire type other than length-delimited is skipped, because only message
    /// payloads are handled.
    /// </summary>
    public abstract class ExtendableBuilderLite<TMessage, TBuilder> : GeneratedBuilderLite<TMessage, TBuilder>
        where TMessage : ExtendableMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        public bool HasExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension)
        {
            return MessageBeingBuilt.HasExtension(extension);
        }

        public TExtension GetExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension)
        {
            return MessageBeingBuilt.GetExtension(extension);
        }

        public TBuilder SetExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension, TExtension value)
        {
            ThrowHelper.ThrowIfNull(value, "value");
            MessageBeingBuilt.SetExtensionValue(extension, value);
            return ThisBuilder;
        }

        public TBuilder ClearExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension)
        {
            MessageBeingBuilt.ClearExtensionValue(extension.Number);
            return ThisBuilder;
        }

        /// <summary>Copies the other message's extensions in; a payload present on both sides is merged.</summary>
        protected void MergeExtensionFields(ExtendableMessageLite<TMessage, TBuilder> other)
        {
            TMessage target = MessageBeingBuilt;
            foreach (KeyValuePair<IGeneratedExtensionLite, object> entry in other.ExtensionEntries)
            {
                IMessageLite existing = (IMessageLite) target.GetExtensionValue(entry.Key.Number);
                object value = entry.Value;
                if (existing != null)
                {
                    value = existing.WeakToBuilder().WeakMergeFrom((IMessageLite) entry.Value).WeakBuildPartial();
                }
                target.SetExtensionValue(entry.Key, value);
            }
        }

        /// <summary>A field number the registry holds for this message type is read as that extension; any other field is skipped.</summary>
        protected override bool ParseUnknownField(ICodedInputStream input, ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            IGeneratedExtensionLite extension = extensionRegistry == null ? null
                : extensionRegistry.FindByNumber(typeof(TMessage), WireFormat.GetTagFieldNumber(tag));
            if (extension == null || global::Google.Protobuf.WireFormat.GetTagWireType(tag) != global::Google.Protobuf.WireFormat.WireType.LengthDelimited)
            {
                return input.SkipField();
            }
            TMessage target = MessageBeingBuilt;
            IBuilderLite builder = extension.MessageDefaultInstance.WeakCreateBuilderForType();
            object existing = target.GetExtensionValue(extension.Number);
            if (existing != null)
            {
                builder.WeakMergeFrom((IMessageLite) existing);
            }
            input.ReadMessage(builder, extensionRegistry);
            target.SetExtensionValue(extension, builder.WeakBuildPartial());
            return true;
        }
    }
}
