/*
 * Defines a protobuf lite message with no fields, as an immutable class with a copy-on-write
 * Builder, following the same pattern as the ranking response but with nothing to store. It always
 * serializes to zero bytes, and any two instances are equal. Parsing reads and skips every field
 * it meets, so any well-formed input yields an empty message. It declares extension number 640 for
 * Message.
 */
using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class GuildMatchRankingListReq : pb::GeneratedMessageLite<GuildMatchRankingListReq, GuildMatchRankingListReq.Builder> {
        /// <summary>
        /// Shared empty instance; with no fields, every other instance holds the same content.
        /// </summary>
        private static readonly GuildMatchRankingListReq defaultInstance = new GuildMatchRankingListReq().MakeReadOnly();
        /// <summary>
        /// Both arrays are empty, so a field name from a name-based reader never matches:
        /// BinarySearch over an empty array returns -1, and the name is skipped as unknown.
        /// </summary>
        private static readonly string[] _guildMatchRankingListReqFieldNames = new string[] { };
        private static readonly uint[] _guildMatchRankingListReqFieldTags = new uint[] { };
        
        public const int MsgFieldNumber = 640;
        public static pb::GeneratedExtensionLite<Message, GuildMatchRankingListReq> Msg;
        
        /// <summary>
        /// Nothing is required, so every instance is initialized.
        /// </summary>
        public override bool IsInitialized {
            get {
                return true;
            }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
            // Nothing is written after the size is read, so the encoding is zero bytes.
            int size = SerializedSize;
            string[] field_names = _guildMatchRankingListReqFieldNames;
        }
        
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                return CalcSerializedSize();
            }
        }
        
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            // With no fields the size is always 0, cached like in other messages so later reads
            // skip the calculation.
            size = 0;
            memoizedSerializedSize = size;
            return size;
        }
        public override int GetHashCode() {
            // Every instance hashes to the type's hash, which matches Equals treating all
            // instances as equal.
            int hash = GetType().GetHashCode();
            return hash;
        }
        
        public override bool Equals(object obj) {
            GuildMatchRankingListReq other = obj as GuildMatchRankingListReq;
            // Any non-null instance of this type is equal, since there are no fields to compare;
            // fields skipped while parsing take no part.
            if (other == null) return false;
            
            return true;
        }
        
        /// <summary>
        /// Prints nothing, as there are no fields.
        /// </summary>
        public override void PrintTo(global::System.IO.TextWriter writer) {
        }
        #region MergeFrom various stream types and BuildParsed()
        /// <summary>
        /// Each overload builds a new Builder, merges the input and returns the built message;
        /// since every field is skipped, the result has the same content as DefaultInstance.
        /// </summary>
        public static GuildMatchRankingListReq ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static GuildMatchRankingListReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static GuildMatchRankingListReq ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static GuildMatchRankingListReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static GuildMatchRankingListReq ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static GuildMatchRankingListReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static GuildMatchRankingListReq ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static GuildMatchRankingListReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static GuildMatchRankingListReq ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static GuildMatchRankingListReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        #endregion
        /// <summary>
        /// There is no list to freeze, so this only returns the instance.
        /// </summary>
        private GuildMatchRankingListReq MakeReadOnly() {
            return this;
        }
        
        #region Constructors
        private GuildMatchRankingListReq() { }
        #endregion
        public static GuildMatchRankingListReq DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override GuildMatchRankingListReq DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override GuildMatchRankingListReq ThisMessage {
            get { return this; }
        }
        
        #region Builder
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(GuildMatchRankingListReq prototype) {
            return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<GuildMatchRankingListReq, Builder> {
            /// <summary>
            /// True while result is shared with a handed-out message and must be copied before a
            /// change.
            /// </summary>
            private bool resultIsReadOnly;
            private GuildMatchRankingListReq result;
            
            protected override Builder ThisBuilder {
                get { return this; }
            }
            
            /// <summary>
            /// Starts by sharing the read-only default, so creating a builder allocates no message.
            /// </summary>
            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }
            
            /// <summary>
            /// Shares the given message read-only until a change forces a copy.
            /// </summary>
            internal Builder(GuildMatchRankingListReq cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            /// <summary>
            /// Copies the shared instance into a fresh one; resultIsReadOnly is cleared first so
            /// the inner MergeFrom does not loop back here. Merging DefaultInstance returns at
            /// once, so the copy is a new empty message.
            /// </summary>
            private GuildMatchRankingListReq PrepareBuilder() {
                if (resultIsReadOnly) {
                    GuildMatchRankingListReq original = result;
                    result = new GuildMatchRankingListReq();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            protected override GuildMatchRankingListReq MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            /// <summary>
            /// A shared instance can stay shared; a private one is copied through MergeFrom.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override GuildMatchRankingListReq DefaultInstanceForType {
                get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingListReq.DefaultInstance; }
            }
            
            /// <summary>
            /// Marks the result read-only before returning it, so a later change through this
            /// builder makes a new copy first.
            /// </summary>
            public override GuildMatchRankingListReq BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            public override Builder MergeFrom(pb::IMessageLite other) {
                if (other is GuildMatchRankingListReq) {
                    return MergeFrom((GuildMatchRankingListReq) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            public override Builder MergeFrom(GuildMatchRankingListReq other) {
                // Merging the empty default is skipped by reference; any other instance only makes
                // result private, as there are no fields to copy.
                if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingListReq.DefaultInstance) return this;
                PrepareBuilder();
                return this;
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }	
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                // Each pass reads one tag; with no cases of its own, every nonzero tag that is not
                // an end-group tag goes to ParseUnknownField.
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a name comes from a name-based reader; since the names array
                    // is empty, the lookup always fails and the field is skipped.
                    if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_guildMatchRankingListReqFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                        tag = _guildMatchRankingListReqFieldTags[field_ordinal];
                    else {
                        ParseUnknownField(input, extensionRegistry, tag, field_name);
                        continue;
                    }
                    }
                    switch (tag) {
                        case 0: {
                            // A zero tag without a name is invalid.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is read as a group,
                            // returning control to the caller.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                    }
                }
                
                
                return this;
            }
            
            
        }
        #endregion
        
        static GuildMatchRankingListReq() {
            // Reading PBMessage.Descriptor forces that type's static initialization before this
            // type is used; the comparison result is discarded.
            object.ReferenceEquals(com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
        }
    }
    
}
