/*
 * Holds one required 32-bit integer, date, in an immutable message, with a Builder that creates
 * and edits it. Messages come from the Builder, either through its setters or by parsing protocol
 * buffer input in the static ParseFrom overloads. BuildPartial freezes the result so it can be
 * shared. The Builder starts from a shared read-only instance and copies it on the first change,
 * so a built message is never altered afterwards. Size, hash, equality and printing look at date
 * only when hasDate is set.
 */
namespace com.zenvovex.px.protocol.protobuf {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed class GetChallengeRewardReq : global::Google.ProtocolBuffers.GeneratedMessageLite<GetChallengeRewardReq, GetChallengeRewardReq.Builder> {
        public const int MsgFieldNumber = 322;
        public const int DateFieldNumber = 1;
        /// <summary>
        /// Shared empty instance created once in the static constructor. Builders start from it,
        /// and MergeFrom treats it as having nothing to copy.
        /// </summary>
        private static readonly GetChallengeRewardReq defaultInstance;
        /// <summary>
        /// Field names and wire tags are parallel arrays: entry i of the names matches entry i of
        /// the tags. MergeFrom looks names up by binary search, so the names must stay in ordinal
        /// sort order.
        /// </summary>
        private static readonly string[] _getChallengeRewardReqFieldNames;
        private static readonly uint[] _getChallengeRewardReqFieldTags;
        public static global::Google.ProtocolBuffers.GeneratedExtensionLite<Message, GetChallengeRewardReq> Msg;

        /// <summary>
        /// Records whether date was set, since date_ alone cannot tell an unset date from one set
        /// to 0.
        /// </summary>
        private bool hasDate;
        private int date_;
        /// <summary>
        /// Cached encoded size, where -1 means not yet computed. It is filled on first use and
        /// never reset, which relies on the message not changing once it is built.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private GetChallengeRewardReq() {
        }

        public static GetChallengeRewardReq DefaultInstance {
            get { return defaultInstance; }
        }

        public override GetChallengeRewardReq DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override GetChallengeRewardReq ThisMessage {
            get { return this; }
        }

        public bool HasDate {
            get { return hasDate; }
        }

        public int Date {
            get { return date_; }
        }

        /// <summary>
        /// date is required: the message is complete only once date has been set, whatever its
        /// value.
        /// </summary>
        public override bool IsInitialized {
            get {
                if (!hasDate) return false;
                return true;
            }
        }

        /// <summary>
        /// Fills the size cache first, then writes date as field 1 only when it was set. An unset
        /// date produces no bytes at all.
        /// </summary>
        public override void WriteTo(global::Google.ProtocolBuffers.ICodedOutputStream output) {
            CalcSerializedSize();
            string[] field_names = _getChallengeRewardReqFieldNames;
            if (hasDate) {
                output.WriteInt32(1, field_names[0], Date);
            }
        }

        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                return CalcSerializedSize();
            }
        }

        /// <summary>
        /// Computes the encoded size once and stores it. With date 5, the tag for field 1 takes one
        /// byte and the varint value one more, so the size is 2. A negative date is written as a
        /// ten-byte varint, giving 11. With no date the size is 0.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            if (hasDate) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeInt32Size(1, Date);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// Starts from the type's hash and mixes in date only when it is present, which keeps it
        /// consistent with Equals: equal messages get equal hashes.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasDate) hash ^= date_.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Equal only to another GetChallengeRewardReq with the same presence of date and, when
        /// present, the same value. A message with date set to 0 is not equal to one with no date.
        /// </summary>
        public override bool Equals(object obj) {
            GetChallengeRewardReq other = obj as GetChallengeRewardReq;
            if (other == null) return false;
            if (hasDate != other.hasDate || (hasDate && !date_.Equals(other.date_))) return false;
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("date", hasDate, date_, writer);
        }

        /// <summary>
        /// Each overload fills a fresh Builder from the input and finishes it with BuildParsed. The
        /// delimited variants first read a length prefix and stop after that many bytes.
        /// </summary>
        public static GetChallengeRewardReq ParseFrom(global::Google.ProtocolBuffers.ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static GetChallengeRewardReq ParseFrom(global::Google.ProtocolBuffers.ByteString data, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static GetChallengeRewardReq ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static GetChallengeRewardReq ParseFrom(byte[] data, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static GetChallengeRewardReq ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static GetChallengeRewardReq ParseFrom(global::System.IO.Stream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static GetChallengeRewardReq ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static GetChallengeRewardReq ParseDelimitedFrom(global::System.IO.Stream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static GetChallengeRewardReq ParseFrom(global::Google.ProtocolBuffers.ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static GetChallengeRewardReq ParseFrom(global::Google.ProtocolBuffers.ICodedInputStream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }

        /// <summary>
        /// Has no collection to freeze, so it only returns the instance. After this point the
        /// object is treated as immutable.
        /// </summary>
        private GetChallengeRewardReq MakeReadOnly() {
            return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// ToBuilder and CreateBuilder(prototype) start the builder on the given message itself
        /// without copying it. The copy is made only when the builder is first changed.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(GetChallengeRewardReq prototype) {
            return new Builder(prototype);
        }

        /// <summary>
        /// Builds the shared default instance and the name-to-tag lookup tables. Tag 8 is field
        /// number 1 shifted left three bits with wire type 0 (varint), the same value the parse
        /// loop switches on.
        /// </summary>
        static GetChallengeRewardReq() {
            defaultInstance = new GetChallengeRewardReq().MakeReadOnly();
            _getChallengeRewardReqFieldNames = new string[] { "date" };
            _getChallengeRewardReqFieldTags = new uint[] { 8 };
            // The comparison result is discarded. The line only reads PBMessage.Descriptor, which
            // can run that type's static initialization before this message is used.
            object.ReferenceEquals(PBMessage.Descriptor, null);
        }

        /// <summary>
        /// Copy-on-write builder. result holds the message being built, and resultIsReadOnly says
        /// whether it may be shared with a built message or the default instance, in which case it
        /// must be copied before any write.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<GetChallengeRewardReq, Builder> {
            private bool resultIsReadOnly;
            private GetChallengeRewardReq result;

            protected override Builder ThisBuilder {
                get { return this; }
            }

            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(GetChallengeRewardReq cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Makes result private to this builder before a write: when it is shared, a new empty
            /// message replaces it and the old contents are merged in. For example,
            /// CreateBuilder().SetDate(5) copies nothing, because merging the default instance
            /// returns at once, and then sets date to 5. After BuildPartial, a further SetDate(7)
            /// copies again, so the message already returned keeps 5.
            /// </summary>
            private GetChallengeRewardReq PrepareBuilder() {
                if (resultIsReadOnly) {
                    GetChallengeRewardReq original = result;
                    result = new GetChallengeRewardReq();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// The base class reaches the message through this property, which forces the copy so
            /// the base class can write to it.
            /// </summary>
            protected override GetChallengeRewardReq MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Points back at the shared default without allocating anything. The next change will
            /// copy it.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared result can also be shared by the clone, since neither builder writes to it
            /// without copying first. A private result is copied into the new builder through
            /// MergeFrom.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override GetChallengeRewardReq DefaultInstanceForType {
                get { return GetChallengeRewardReq.DefaultInstance; }
            }

            /// <summary>
            /// Returns result without checking that date is set. It marks result read-only so that
            /// later changes through this builder go to a fresh copy instead of the returned
            /// message.
            /// </summary>
            public override GetChallengeRewardReq BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Takes the typed path when other is the same message type; any other message type
            /// goes to the base class.
            /// </summary>
            public override Builder MergeFrom(global::Google.ProtocolBuffers.IMessageLite other) {
                if (other is GetChallengeRewardReq) {
                    return MergeFrom((GetChallengeRewardReq) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Merging the default instance changes nothing, so it returns early without copying.
            /// Otherwise a set date in other overwrites this builder's date, and an unset one
            /// leaves it alone.
            /// </summary>
            public override Builder MergeFrom(GetChallengeRewardReq other) {
                if (other == GetChallengeRewardReq.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasDate) {
                    Date = other.Date;
                }
                return this;
            }

            public override Builder MergeFrom(global::Google.ProtocolBuffers.ICodedInputStream input) {
                return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads fields until the input ends. When the input gives a field name with tag 0, the
            /// name is mapped to its tag through the lookup arrays. Unknown names and unknown tags
            /// go to ParseUnknownField. A bare tag 0 throws, and an end-group tag returns so an
            /// enclosing message can continue reading. A repeated date overwrites the earlier one.
            /// </summary>
            public override Builder MergeFrom(global::Google.ProtocolBuffers.ICodedInputStream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    if (tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_getChallengeRewardReqFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if (field_ordinal >= 0) {
                            tag = _getChallengeRewardReqFieldTags[field_ordinal];
                        } else {
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag) {
                        case 0: {
                            throw global::Google.ProtocolBuffers.InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            if (global::Google.ProtocolBuffers.WireFormat.IsEndGroupTag(tag)) {
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        // Tag 8 carries date. hasDate takes the Boolean that ReadInt32 returns,
                        // while the value is written straight into date_.
                        case 8: {
                            result.hasDate = input.ReadInt32(ref result.date_);
                            break;
                        }
                    }
                }
                return this;
            }

            /// <summary>
            /// Reads go straight to result and do not copy it; only SetDate and ClearDate do.
            /// </summary>
            public bool HasDate {
                get { return result.hasDate; }
            }
            public System.Int32 Date {
                get { return result.Date; }
                set { SetDate(value); }
            }
            public Builder SetDate(int value) {
                PrepareBuilder();
                result.hasDate = true;
                result.date_ = value;
                return this;
            }
            /// <summary>
            /// Resets both the presence flag and the value, so the message is incomplete again
            /// until date is set.
            /// </summary>
            public Builder ClearDate() {
                PrepareBuilder();
                result.hasDate = false;
                result.date_ = 0;
                return this;
            }
        }
    }
}
