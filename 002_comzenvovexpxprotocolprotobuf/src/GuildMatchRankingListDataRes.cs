/*
 * Defines a protobuf lite response holding one required GuildMatchRankingList in field 1 and any
 * number of them in repeated field 2, as an immutable message class with a mutable nested Builder.
 * A message comes either from the Builder's setters or from parsing, where every ParseFrom
 * overload makes a fresh Builder, merges the input into it and builds it. The Builder first shares
 * a read-only instance and copies it into a private one only on the first change. When built, that
 * instance is frozen and marked read-only again, so any further change through the Builder works
 * on a new copy. The static constructor touches the PBMessage descriptor before first use.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using scg = global::System.Collections.Generic;

namespace com.zenvovex.px.protocol.protobuf {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class GuildMatchRankingListDataRes : pb::GeneratedMessageLite<GuildMatchRankingListDataRes, GuildMatchRankingListDataRes.Builder> {
        /// <summary>
        /// The shared empty message, frozen when the type is initialized; builders start from it,
        /// and merges compare against it by reference.
        /// </summary>
        private static readonly GuildMatchRankingListDataRes defaultInstance = new GuildMatchRankingListDataRes().MakeReadOnly();
        /// <summary>
        /// Names are kept in ordinal sorted order because the parser binary-searches them. Each
        /// index lines up with the tag at the same index in the next array, so "games" maps to 18
        /// and "total" to 10.
        /// </summary>
        private static readonly string[] _guildMatchRankingListDataResFieldNames = new string[] { "games", "total" };
        /// <summary>
        /// Each tag is the field number shifted left three bits plus wire type 2 for
        /// length-delimited data: total is (1 &lt;&lt; 3) | 2 = 10 and games is (2 &lt;&lt; 3) | 2
        /// = 18.
        /// </summary>
        private static readonly uint[] _guildMatchRankingListDataResFieldTags = new uint[] { 18, 10 };
        
        public const int MsgFieldNumber = 625;
        /// <summary>
        /// Extension handle for attaching this message to Message under extension number 625.
        /// </summary>
        public static pb::GeneratedExtensionLite<Message, GuildMatchRankingListDataRes> Msg;

        public const int TotalFieldNumber = 1;
        /// <summary>
        /// Presence is tracked apart from total_, because the Total getter never returns null.
        /// </summary>
        private bool hasTotal;
        private global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList total_;
        public bool HasTotal {
            get { return hasTotal; }
        }
        public global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList Total {
            // An unset field reads as the shared empty GuildMatchRankingList rather than null; use
            // HasTotal to tell unset from set-to-empty.
            get { return total_ ?? global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList.DefaultInstance; }
        }
        
        public const int GamesFieldNumber = 2;
        /// <summary>
        /// Starts empty and is frozen by MakeReadOnly when the message is built, so the list
        /// exposed by GamesList is not meant to change on a built message.
        /// </summary>
        private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList> games_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList>();
        public scg::IList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList> GamesList {
            get { return games_; }
        }
        public int GamesCount {
            get { return games_.Count; }
        }
        public global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList GetGames(int index) {
            return games_[index];
        }
        
        public override bool IsInitialized {
            get {
                // Total is required, so a message without it is uninitialized even if every game
                // is valid.
                if (!hasTotal) return false;
                if (!Total.IsInitialized) return false;
                // Each nested game must itself be initialized; one failing entry makes the whole
                // message fail.
                foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList element in GamesList) {
                    if (!element.IsInitialized) return false;
                }
                return true;
            }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
            // Reading SerializedSize computes and memoizes the size before any bytes are written.
            int size = SerializedSize;
            string[] field_names = _guildMatchRankingListDataResFieldNames;
            if (hasTotal) {
                // field_names[1] is "total" because the names array is sorted; the index follows
                // that order, not the field number.
                output.WriteMessage(1, field_names[1], Total);
            }
            // An empty repeated field writes nothing at all.
            if (games_.Count > 0) {
                output.WriteMessageArray(2, field_names[0], games_);
            }
        }
        
        /// <summary>
        /// -1 marks the size as not yet computed; any real size is zero or more.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
            get {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                
                return CalcSerializedSize();
            }
        }
        
        /// <summary>
        /// Adds the tagged, length-prefixed size of total when it is present and of each game, then
        /// caches the sum; with no total and no games the result is 0.
        /// </summary>
        private int CalcSerializedSize() {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasTotal) {
                size += pb::CodedOutputStream.ComputeMessageSize(1, Total);
            }
            foreach (global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList element in GamesList) {
                size += pb::CodedOutputStream.ComputeMessageSize(2, element);
            }
            memoizedSerializedSize = size;
            return size;
        }
        public override int GetHashCode() {
            int hash = GetType().GetHashCode();
            if (hasTotal) hash ^= total_.GetHashCode();
            // XOR makes the hash independent of game order, and two equal games cancel: games [a,
            // a] hash the same as no games. This still agrees with Equals, because equal messages
            // give equal hashes.
            foreach(GuildMatchRankingList i in games_)
                hash ^= i.GetHashCode();
            return hash;
        }
        
        public override bool Equals(object obj) {
            GuildMatchRankingListDataRes other = obj as GuildMatchRankingListDataRes;
            if (other == null) return false;
            // Presence must match first; total_ is compared only when both have it, since it stays
            // null when unset.
            if (hasTotal != other.hasTotal || (hasTotal && !total_.Equals(other.total_))) return false;
            // Games are compared pairwise in order, so the same entries in another order are not
            // equal.
            if(games_.Count != other.games_.Count) return false;
            for (int ix=0; ix < games_.Count; ix++)
                if (!games_[ix].Equals(other.games_[ix])) return false;
    
            return true;
        }
        
        public override void PrintTo(global::System.IO.TextWriter writer) {
            PrintField("total", hasTotal, total_, writer);
            PrintField("games", games_, writer);
        }
        #region MergeFrom various stream types and BuildParsed()
        /// <summary>
        /// Each overload builds a new Builder, merges the input into it and returns the built
        /// message; the region repeats this for byte strings, arrays, streams, length-delimited
        /// streams and coded streams.
        /// </summary>
        public static GuildMatchRankingListDataRes ParseFrom(pb::ByteString data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static GuildMatchRankingListDataRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static GuildMatchRankingListDataRes ParseFrom(byte[] data) {
            return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
        }
        public static GuildMatchRankingListDataRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }
        public static GuildMatchRankingListDataRes ParseFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static GuildMatchRankingListDataRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        public static GuildMatchRankingListDataRes ParseDelimitedFrom(global::System.IO.Stream input) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static GuildMatchRankingListDataRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }
        public static GuildMatchRankingListDataRes ParseFrom(pb::ICodedInputStream input) {
            return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
        }
        public static GuildMatchRankingListDataRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        #endregion
        /// <summary>
        /// Freezes the games list, the one mutable container this message owns, and returns this so
        /// it can be used in the static initializer.
        /// </summary>
        private GuildMatchRankingListDataRes MakeReadOnly() {
            games_.MakeReadOnly();
            return this;
        }
        
        #region Constructors
        /// <summary>
        /// Private, so instances come only from DefaultInstance, builders and parsing.
        /// </summary>
        private GuildMatchRankingListDataRes() { }
        #endregion
        public static GuildMatchRankingListDataRes DefaultInstance {
            get { return defaultInstance; }
        }
        
        public override GuildMatchRankingListDataRes DefaultInstanceForType {
            get { return DefaultInstance; }
        }
        
        protected override GuildMatchRankingListDataRes ThisMessage {
            get { return this; }
        }
        
        #region Builder
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(GuildMatchRankingListDataRes prototype) {
            return new Builder(prototype);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilderLite<GuildMatchRankingListDataRes, Builder> {
            /// <summary>
            /// True while result is shared with a message that has been handed out, so it must be
            /// copied before any change.
            /// </summary>
            private bool resultIsReadOnly;
            private GuildMatchRankingListDataRes result;
            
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
            /// Shares the given message read-only; it is copied only on the first change.
            /// </summary>
            internal Builder(GuildMatchRankingListDataRes cloneFrom) {
                result = cloneFrom;
                resultIsReadOnly = true;
            }
            
            /// <summary>
            /// Copy-on-write step called by every mutator. The shared instance is copied into a
            /// fresh one by merging it in, after resultIsReadOnly is cleared so that the inner
            /// MergeFrom does not loop back here. When the shared instance is DefaultInstance the
            /// merge returns at once, leaving a new empty message.
            /// </summary>
            private GuildMatchRankingListDataRes PrepareBuilder() {
                if (resultIsReadOnly) {
                    GuildMatchRankingListDataRes original = result;
                    result = new GuildMatchRankingListDataRes();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }
            
            /// <summary>
            /// Reads result directly, so checking does not trigger a copy.
            /// </summary>
            public override bool IsInitialized {
                get { return result.IsInitialized; }
            }
            
            protected override GuildMatchRankingListDataRes MessageBeingBuilt {
                get { return PrepareBuilder(); }
            }
            
            public override Builder Clear() {
                // Drops any private copy and goes back to sharing the empty default instance.
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }
            
            public override Builder Clone() {
                // A shared instance can be shared by the clone too; a private one is copied so the
                // two builders never change the same object.
                if (resultIsReadOnly) {
                    return new Builder(result);
                } else {
                    return new Builder().MergeFrom(result);
                }
            }
            
            public override GuildMatchRankingListDataRes DefaultInstanceForType {
                get { return global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingListDataRes.DefaultInstance; }
            }
            
            public override GuildMatchRankingListDataRes BuildPartial() {
                // A builder that has made no changes since the last build returns the same
                // instance again without copying.
                if (resultIsReadOnly) {
                    return result;
                }
                // Marking read-only before handing out the result makes the next mutation copy it
                // first, so the returned message is not changed by this builder afterwards.
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }
            
            public override Builder MergeFrom(pb::IMessageLite other) {
                // Other message types go to the base class merge.
                if (other is GuildMatchRankingListDataRes) {
                    return MergeFrom((GuildMatchRankingListDataRes) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }
            
            public override Builder MergeFrom(GuildMatchRankingListDataRes other) {
                // Reference check: merging the empty default changes nothing, so the copy is
                // skipped.
                if (other == global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingListDataRes.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasTotal) {
                    // Total is merged into any existing total rather than replacing it; see
                    // MergeTotal.
                    MergeTotal(other.Total);
                }
                if (other.games_.Count != 0) {
                    // Games are appended, so merging [y, z] into [x] gives [x, y, z].
                    result.games_.Add(other.games_);
                }
                return this;
            }
            
            public override Builder MergeFrom(pb::ICodedInputStream input) {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }	
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
                // Prepared before the loop so that the result.games_ handed to ReadMessageArray is
                // the private, writable list.
                PrepareBuilder();
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name)) {
                    // A zero tag with a name comes from a reader that identifies fields by name.
                    // The name is looked up in the sorted names array and replaced by its tag, and
                    // an unknown name is skipped.
                    if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_guildMatchRankingListDataResFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                        tag = _guildMatchRankingListDataResFieldTags[field_ordinal];
                    else {
                        ParseUnknownField(input, extensionRegistry, tag, field_name);
                        continue;
                    }
                    }
                    switch (tag) {
                        case 0: {
                            // A real zero tag is invalid on the wire.
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        }
                        default: {
                            // An end-group tag ends this message when it is read as a group, so
                            // parsing returns to the caller.
                            if (pb::WireFormat.IsEndGroupTag(tag)) {
                                
                                return this;
                            }
                            ParseUnknownField(input, extensionRegistry, tag, field_name);
                            break;
                        }
                        // A repeated occurrence of field 1 merges into the total already read
                        // instead of replacing it, as protobuf requires for embedded messages.
                        case 10: {
                            global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList.Builder subBuilder = global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList.CreateBuilder();
                            if (result.hasTotal) {
                                subBuilder.MergeFrom(Total);
                            }
                            input.ReadMessage(subBuilder, extensionRegistry);
                            // Assigning through the Total setter runs SetTotal, which also sets
                            // hasTotal.
                            Total = subBuilder.BuildPartial();
                            break;
                        }
                        case 18: {
                            // Reads the games for this tag and appends them, so games already
                            // present stay in front.
                            input.ReadMessageArray(tag, field_name, result.games_, global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList.DefaultInstance, extensionRegistry);
                            break;
                        }
                    }
                }
                
                
                return this;
            }
            
            
            #region Total
            public bool HasTotal {
                get { return result.hasTotal; }
            }
            public global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList Total {
                // Like the message getter, returns the empty default when unset.
                get { return result.Total; }
                set { SetTotal(value); }
            }
            public Builder SetTotal(global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList value) {
                // Null is rejected; use ClearTotal to unset the field.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasTotal = true;
                result.total_ = value;
                return this;
            }
            public Builder SetTotal(global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasTotal = true;
                // Stores the built value, not the builder itself.
                result.total_ = builderForValue.Build();
                return this;
            }
            public Builder MergeTotal(global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // Merges only when a non-default total already exists; otherwise value is stored
                // as is. With total unset, MergeTotal(v) stores v itself; with total t set, it
                // stores t merged with v.
                if (result.hasTotal &&
                    result.total_ != global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList.DefaultInstance) {
                        result.total_ = global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList.CreateBuilder(result.total_).MergeFrom(value).BuildPartial();
                } else {
                    result.total_ = value;
                }
                result.hasTotal = true;
                return this;
            }
            public Builder ClearTotal() {
                PrepareBuilder();
                result.hasTotal = false;
                // Setting null keeps Total returning the default, and Equals and GetHashCode skip
                // total_ whenever hasTotal is false.
                result.total_ = null;
                return this;
            }
            #endregion
            
            #region Games
            public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList> GamesList {
                // Preparing first makes the returned list this builder's writable copy, so changes
                // made to it go straight into the message being built.
                get { return PrepareBuilder().games_; }
            }
            public int GamesCount {
                // Reads through result without preparing, so counting does not copy.
                get { return result.GamesCount; }
            }
            public global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList GetGames(int index) {
                return result.GetGames(index);
            }
            public Builder SetGames(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                // The index must already exist; this replaces an entry and never appends.
                result.games_[index] = value;
                return this;
            }
            public Builder SetGames(int index, global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.games_[index] = builderForValue.Build();
                return this;
            }
            public Builder AddGames(global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList value) {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.games_.Add(value);
                return this;
            }
            public Builder AddGames(global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList.Builder builderForValue) {
                pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.games_.Add(builderForValue.Build());
                return this;
            }
            public Builder AddRangeGames(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.GuildMatchRankingList> values) {
                PrepareBuilder();
                // Appends all values after the existing games.
                result.games_.Add(values);
                return this;
            }
            public Builder ClearGames() {
                PrepareBuilder();
                // Clears only the private copy; a message built earlier keeps its own list.
                result.games_.Clear();
                return this;
            }
            #endregion
        }
        #endregion
        
        static GuildMatchRankingListDataRes() {
            // Reading PBMessage.Descriptor forces that type's static initialization before this
            // type is used; the comparison result is discarded.
            object.ReferenceEquals(com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
        }
    }
    
}
