// Replacement for the protobuf-lite runtime (protobuf-csharp-port "lite"): a message that carries extensions (payloads by field number), written after its own fields.
using System.Collections.Generic;
using System.IO;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Extensions are kept in a SortedDictionary keyed by field number, so sizing, printing and
    /// ExtensionWriter all see them in ascending number order. ExtensionWriter relies on that order
    /// to interleave extensions with the message's own fields. Every stored value is cast to
    /// IMessageLite, which matches GeneratedExtensionLite admitting only message payloads. A number
    /// that is absent reads as extension.DefaultValue.
    /// </summary>
    public abstract class ExtendableMessageLite<TMessage, TBuilder> : GeneratedMessageLite<TMessage, TBuilder>
        where TMessage : GeneratedMessageLite<TMessage, TBuilder>
        where TBuilder : GeneratedBuilderLite<TMessage, TBuilder>
    {
        private readonly SortedDictionary<int, KeyValuePair<IGeneratedExtensionLite, object>> extensions =
            new SortedDictionary<int, KeyValuePair<IGeneratedExtensionLite, object>>();

        internal object GetExtensionValue(int number)
        {
            KeyValuePair<IGeneratedExtensionLite, object> entry;
            return extensions.TryGetValue(number, out entry) ? entry.Value : null;
        }

        internal void SetExtensionValue(IGeneratedExtensionLite extension, object value)
        {
            extensions[extension.Number] = new KeyValuePair<IGeneratedExtensionLite, object>(extension, value);
        }

        internal void ClearExtensionValue(int number)
        {
            extensions.Remove(number);
        }

        internal IEnumerable<KeyValuePair<IGeneratedExtensionLite, object>> ExtensionEntries
        {
            get { return extensions.Values; }
        }

        public bool HasExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension)
        {
            return extensions.ContainsKey(extension.Number);
        }

        public TExtension GetExtension<TExtension>(GeneratedExtensionLite<TMessage, TExtension> extension)
        {
            object value = GetExtensionValue(extension.Number);
            return value == null ? extension.DefaultValue : (TExtension) value;
        }

        protected bool ExtensionsAreInitialized
        {
            get
            {
                foreach (KeyValuePair<IGeneratedExtensionLite, object> entry in extensions.Values)
                {
                    if (!((IMessageLite) entry.Value).IsInitialized) return false;
                }
                return true;
            }
        }

        protected int ExtensionsSerializedSize
        {
            get
            {
                int size = 0;
                foreach (KeyValuePair<IGeneratedExtensionLite, object> entry in extensions.Values)
                {
                    size += CodedOutputStream.ComputeMessageSize(entry.Key.Number, (IMessageLite) entry.Value);
                }
                return size;
            }
        }

        protected ExtensionWriter CreateExtensionWriter(ExtendableMessageLite<TMessage, TBuilder> message)
        {
            return new ExtensionWriter(message);
        }

        public override bool Equals(object obj)
        {
            ExtendableMessageLite<TMessage, TBuilder> other = obj as ExtendableMessageLite<TMessage, TBuilder>;
            if (other == null || other.extensions.Count != extensions.Count) return false;
            foreach (KeyValuePair<int, KeyValuePair<IGeneratedExtensionLite, object>> entry in extensions)
            {
                object otherValue = other.GetExtensionValue(entry.Key);
                if (otherValue == null || !otherValue.Equals(entry.Value.Value)) return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            int hash = 0;
            foreach (KeyValuePair<int, KeyValuePair<IGeneratedExtensionLite, object>> entry in extensions)
            {
                hash ^= entry.Key ^ entry.Value.Value.GetHashCode();
            }
            return hash;
        }

        public override void PrintTo(TextWriter writer)
        {
            foreach (KeyValuePair<IGeneratedExtensionLite, object> entry in extensions.Values)
            {
                PrintValue("[" + entry.Key.FullName + "]", entry.Value, writer);
            }
        }

        /// <summary>Writes the extensions in number order, up to (not including) a given number.</summary>
        public sealed class ExtensionWriter
        {
            private readonly IEnumerator<KeyValuePair<IGeneratedExtensionLite, object>> entries;
            private bool hasNext;

            internal ExtensionWriter(ExtendableMessageLite<TMessage, TBuilder> message)
            {
                entries = message.extensions.Values.GetEnumerator();
                hasNext = entries.MoveNext();
            }

            public void WriteUntil(int end, ICodedOutputStream output)
            {
                while (hasNext && entries.Current.Key.Number < end)
                {
                    output.WriteMessage(entries.Current.Key.Number, entries.Current.Key.FullName, (IMessageLite) entries.Current.Value);
                    hasNext = entries.MoveNext();
                }
            }
        }
    }
}
