/*
 * Holds an ordered list of Article rewards in an immutable message, with a Builder that creates,
 * parses and edits it. The list is a PopsicleList that is frozen when the message is finished, so
 * built messages and the shared default instance stay unchanged. As with the request message, the
 * Builder shares a read-only instance until its first change and then works on a private copy.
 * Merging and parsing append to the list rather than replace it. Size, equality and hash are all
 * computed over the list elements.
 */
namespace com.zenvovex.px.protocol.protobuf {
    [global::System.Diagnostics.DebuggerNonUserCode]
    public sealed class GetChallengeRewardRes : global::Google.ProtocolBuffers.GeneratedMessageLite<GetChallengeRewardRes, GetChallengeRewardRes.Builder> {
        public const int MsgFieldNumber = 323;
        public const int RewardsFieldNumber = 1;
        /// <summary>
        /// Shared empty instance whose list is frozen in the static constructor. Builders start
        /// from it, and MergeFrom treats it as having nothing to copy.
        /// </summary>
        private static readonly GetChallengeRewardRes defaultInstance;
        /// <summary>
        /// Parallel arrays: entry i of the names matches entry i of the tags. The names must stay
        /// in ordinal sort order for the binary search in MergeFrom.
        /// </summary>
        private static readonly string[] _getChallengeRewardResFieldNames;
        private static readonly uint[] _getChallengeRewardResFieldTags;
        public static global::Google.ProtocolBuffers.GeneratedExtensionLite<Message, GetChallengeRewardRes> Msg;

        /// <summary>
        /// The initializer gives each instance its own list, so the copy a builder makes never
        /// shares a list with the message it copied. MakeReadOnly freezes this list.
        /// </summary>
        private global::Google.ProtocolBuffers.Collections.PopsicleList<Article> rewards_ = new global::Google.ProtocolBuffers.Collections.PopsicleList<Article>();
        /// <summary>
        /// Cached encoded size, where -1 means not yet computed. It is never reset once filled.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private GetChallengeRewardRes() {
        }

        public static GetChallengeRewardRes DefaultInstance {
            get { return defaultInstance; }
        }

        public override GetChallengeRewardRes DefaultInstanceForType {
            get { return DefaultInstance; }
        }

        protected override GetChallengeRewardRes ThisMessage {
            get { return this; }
        }

        /// <summary>
        /// Returns the list itself rather than a copy. On a built message that list has already
        /// been frozen by MakeReadOnly.
        /// </summary>
        public global::System.Collections.Generic.IList<Article> RewardsList {
            get { return rewards_; }
        }
        public int RewardsCount {
            get { return rewards_.Count; }
        }
        /// <summary>
        /// index must be between 0 and RewardsCount - 1; any other value fails in the list indexer.
        /// </summary>
        public Article GetRewards(int index) {
            return rewards_[index];
        }

        /// <summary>
        /// An empty list counts as complete. Otherwise the message is complete only when every
        /// Article in the list is.
        /// </summary>
        public override bool IsInitialized {
            get {
                foreach (Article element in RewardsList) {
                    if (!element.IsInitialized) return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Writes every reward as a length-delimited field 1 entry, in list order. An empty list
        /// writes nothing.
        /// </summary>
        public override void WriteTo(global::Google.ProtocolBuffers.ICodedOutputStream output) {
            CalcSerializedSize();
            string[] field_names = _getChallengeRewardResFieldNames;
            if (rewards_.Count > 0) {
                output.WriteMessageArray(1, field_names[0], rewards_);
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
        /// Sums the encoded size of each reward, which covers its tag, its length prefix and its
        /// body. An empty list gives 0, and the total is cached.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;

            size = 0;
            foreach (Article element in RewardsList) {
                size += global::Google.ProtocolBuffers.CodedOutputStream.ComputeMessageSize(1, element);
            }
            memoizedSerializedSize = size;
            return size;
        }

        /// <summary>
        /// XOR of the element hashes over the type's hash. Order does not matter and two equal
        /// elements cancel each other, but lists that Equals accepts still hash alike.
        /// </summary>
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            foreach (Article element in rewards_) {
                hash ^= element.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Equal only when both lists have the same length and equal Articles at each position, so
        /// the same rewards in a different order are not equal.
        /// </summary>
        public override bool Equals(object obj) {
            GetChallengeRewardRes other = obj as GetChallengeRewardRes;
            if (other == null) return false;
            if (rewards_.Count != other.rewards_.Count) return false;
            for (int i = 0; i < rewards_.Count; i++) {
                if (!rewards_[i].Equals(other.rewards_[i])) return false;
            }
            return true;
        }

        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("rewards", rewards_, writer);
        }

        /// <summary>
        /// Each overload fills a fresh Builder from the input and finishes it with BuildParsed. The
        /// delimited variants first read a length prefix.
        /// </summary>
        public static GetChallengeRewardRes ParseFrom(global::Google.ProtocolBuffers.ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static GetChallengeRewardRes ParseFrom(global::Google.ProtocolBuffers.ByteString data, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static GetChallengeRewardRes ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static GetChallengeRewardRes ParseFrom(byte[] data, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static GetChallengeRewardRes ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static GetChallengeRewardRes ParseFrom(global::System.IO.Stream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static GetChallengeRewardRes ParseDelimitedFrom(global::System.IO.Stream input) {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static GetChallengeRewardRes ParseDelimitedFrom(global::System.IO.Stream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static GetChallengeRewardRes ParseFrom(global::Google.ProtocolBuffers.ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static GetChallengeRewardRes ParseFrom(global::Google.ProtocolBuffers.ICodedInputStream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }

        /// <summary>
        /// Freezes the rewards list so the finished message can be shared. BuildPartial and the
        /// static constructor both rely on this.
        /// </summary>
        private GetChallengeRewardRes MakeReadOnly() {
            rewards_.MakeReadOnly();
            return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// ToBuilder and CreateBuilder(prototype) start the builder on the given message without
        /// copying it. The copy is made on the first change.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(GetChallengeRewardRes prototype) {
            return new Builder(prototype);
        }

        /// <summary>
        /// Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited),
        /// the value the parse loop expects for rewards.
        /// </summary>
        static GetChallengeRewardRes() {
            defaultInstance = new GetChallengeRewardRes().MakeReadOnly();
            _getChallengeRewardResFieldNames = new string[] { "rewards" };
            _getChallengeRewardResFieldTags = new uint[] { 10 };
            // The comparison result is discarded. Reading PBMessage.Descriptor can run that type's
            // static initialization first.
            object.ReferenceEquals(PBMessage.Descriptor, null);
        }

        /// <summary>
        /// Copy-on-write builder. While resultIsReadOnly is true, result may be a built message or
        /// the default instance, so its frozen list must not be written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        public sealed class Builder : global::Google.ProtocolBuffers.GeneratedBuilderLite<GetChallengeRewardRes, Builder> {
            private bool resultIsReadOnly;
            private GetChallengeRewardRes result;

            protected override Builder ThisBuilder {
                get { return this; }
            }

            public Builder() {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(GetChallengeRewardRes cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// When result is shared, a new instance with its own empty list replaces it and the
            /// old rewards are appended to that list, so edits never reach a frozen list. For
            /// example, a builder from ToBuilder on a message with two rewards keeps pointing at
            /// that message until AddRewards is called. AddRewards then copies both rewards and
            /// appends the third reward to the copy.
            /// </summary>
            private GetChallengeRewardRes PrepareBuilder() {
                if (resultIsReadOnly) {
                    GetChallengeRewardRes original = result;
                    result = new GetChallengeRewardRes();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// Forces the private copy so that the base class can write to it.
            /// </summary>
            protected override GetChallengeRewardRes MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Points back at the shared default without allocating anything. The next edit copies
            /// it.
            /// </summary>
            public override Builder Clear() {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared result can stay shared by the clone. A private result is copied into the
            /// new builder through MergeFrom.
            /// </summary>
            public override Builder Clone() {
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }

            public override GetChallengeRewardRes DefaultInstanceForType {
                get { return GetChallengeRewardRes.DefaultInstance; }
            }

            /// <summary>
            /// Freezes result's list and marks result read-only. A later edit through this builder
            /// copies the list first, so the returned message keeps its rewards. The completeness
            /// of the elements is not checked here.
            /// </summary>
            public override GetChallengeRewardRes BuildPartial() {
                if (resultIsReadOnly) {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Uses the typed merge for the same message type; any other type goes to the base
            /// class.
            /// </summary>
            public override Builder MergeFrom(global::Google.ProtocolBuffers.IMessageLite other) {
                if (other is GetChallengeRewardRes) {
                    return MergeFrom((GetChallengeRewardRes) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Appends the rewards of other after the ones already held instead of replacing them.
            /// Merging a message with rewards [a, b] into a builder holding [c] gives [c, a, b].
            /// The default instance has no rewards, so it returns early.
            /// </summary>
            public override Builder MergeFrom(GetChallengeRewardRes other) {
                if (other == GetChallengeRewardRes.DefaultInstance) return this;
                PrepareBuilder();
                if (other.rewards_.Count != 0) {
                    result.rewards_.Add(other.rewards_);
                }
                return this;
            }

            public override Builder MergeFrom(global::Google.ProtocolBuffers.ICodedInputStream input) {
                return MergeFrom(input, global::Google.ProtocolBuffers.ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Same read loop as the request message: named fields are mapped to tags through the
            /// lookup arrays, unknown fields go to ParseUnknownField, a bare tag 0 throws, and an
            /// end-group tag returns to the caller.
            /// </summary>
            public override Builder MergeFrom(global::Google.ProtocolBuffers.ICodedInputStream input, global::Google.ProtocolBuffers.ExtensionRegistry extensionRegistry) {
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    if (tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_getChallengeRewardResFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if (field_ordinal >= 0) {
                            tag = _getChallengeRewardResFieldTags[field_ordinal];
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
                        // Each tag 10 entry is parsed as an Article and appended, so rewards
                        // arrive in input order after any already held.
                        case 10: {
                            input.ReadMessageArray(tag, field_name, result.rewards_, Article.DefaultInstance, extensionRegistry);
                            break;
                        }
                    }
                }
                return this;
            }

            /// <summary>
            /// Calls PrepareBuilder so the caller gets this builder's own writable list. Changes
            /// made to that list edit the message being built directly.
            /// </summary>
            public Google.ProtocolBuffers.Collections.IPopsicleList<Article> RewardsList {
                get { return PrepareBuilder().rewards_; }
            }
            /// <summary>
            /// Count and single reads use result as it is, without copying.
            /// </summary>
            public System.Int32 RewardsCount {
                get { return result.RewardsCount; }
            }
            public Article GetRewards(int index) {
                return result.GetRewards(index);
            }
            /// <summary>
            /// Replaces the entry at index, which must already exist. A null value is rejected
            /// before any copy is made.
            /// </summary>
            public Builder SetRewards(int index, Article value) {
                global::Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.rewards_[index] = value;
                return this;
            }
            /// <summary>
            /// Builds the given Article builder at the time of the call and stores the resulting
            /// message.
            /// </summary>
            public Builder SetRewards(int index, Article.Builder builderForValue) {
                global::Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.rewards_[index] = builderForValue.Build();
                return this;
            }
            /// <summary>
            /// Appends at the end of the list. A null value is rejected before any copy is made.
            /// </summary>
            public Builder AddRewards(Article value) {
                global::Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.rewards_.Add(value);
                return this;
            }
            public Builder AddRewards(Article.Builder builderForValue) {
                global::Google.ProtocolBuffers.ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.rewards_.Add(builderForValue.Build());
                return this;
            }
            /// <summary>
            /// Appends values in enumeration order after the existing rewards.
            /// </summary>
            public Builder AddRangeRewards(System.Collections.Generic.IEnumerable<Article> values) {
                PrepareBuilder();
                result.rewards_.Add(values);
                return this;
            }
            /// <summary>
            /// Empties this builder's own copy; the shared message it started from keeps its
            /// rewards.
            /// </summary>
            public Builder ClearRewards() {
                PrepareBuilder();
                result.rewards_.Clear();
                return this;
            }
        }
    }
}
