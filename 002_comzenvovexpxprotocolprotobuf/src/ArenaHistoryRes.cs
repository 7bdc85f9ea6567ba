/*
 * Defines an immutable Protocol Buffers lite message that carries one repeated field, a list of
 * ArenaHistory entries, together with a Builder that produces it. Parsing runs from the static
 * ParseFrom overloads into Builder.MergeFrom, which appends each tag-10 entry to the list.
 * BuildParsed then freezes the list and returns the message. The builder shares a read-only
 * instance until PrepareBuilder swaps in a private copy, so a message that has been returned never
 * changes when its builder is used again. Size, hash, equality and printing are all derived from
 * the list alone.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ArenaHistoryRes : pb::GeneratedMessageLite<ArenaHistoryRes, ArenaHistoryRes.Builder> {
    /// <summary>
    /// The shared empty instance; MakeReadOnly freezes its empty list when the type initializes.
    /// </summary>
    private static readonly ArenaHistoryRes defaultInstance = new ArenaHistoryRes().MakeReadOnly();
    /// <summary>
    /// Parallel tables: "history" maps to tag 10, which is field 1 shifted left by 3 with wire type
    /// 2 (length-delimited), used when input supplies field names instead of tags.
    /// </summary>
    private static readonly string[] _arenaHistoryResFieldNames = new string[] { "history" };
    private static readonly uint[] _arenaHistoryResFieldTags = new uint[] { 10 };
    public const int MsgFieldNumber = 351;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.ArenaHistoryRes> Msg;

    private ArenaHistoryRes() { }
    public static ArenaHistoryRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override ArenaHistoryRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override ArenaHistoryRes ThisMessage {
      get { return this; }
    }

    public const int HistoryFieldNumber = 1;
    /// <summary>
    /// The backing list for field 1. MakeReadOnly freezes it once the message is built, and
    /// builders change it only after PrepareBuilder has made a copy.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaHistory> history_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaHistory>();
    /// <summary>
    /// Returns the message's own list, not a copy.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.ArenaHistory> HistoryList {
      get { return history_; }
    }
    public int HistoryCount {
      get { return history_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.ArenaHistory GetHistory(int index) {
      return history_[index];
    }

    /// <summary>
    /// Valid only if every entry is valid; an empty list counts as valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.ArenaHistory element in HistoryList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Writes all entries as repeated field 1 when the list is non-empty; an empty list writes
    /// nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _arenaHistoryResFieldNames;
      if (history_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], history_);
      }
    }

    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// Sums each entry's size as field 1, which is tag byte plus length prefix plus entry bytes.
    /// For example, two entries of 3 bytes each give 2 × (1 + 1 + 3) = 10. The result is cached
    /// after the first call.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.ArenaHistory element in HistoryList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs the type hash with each entry's hash, so order does not change the result and two equal
    /// entries cancel: [a, a] hashes the same as []. Equals still tells those lists apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.ArenaHistory i in history_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only when both lists have the same length and their entries match pairwise in the same
    /// order.
    /// </summary>
    public override bool Equals(object obj) {
      ArenaHistoryRes other = obj as ArenaHistoryRes;
      if (other == null) return false;
      if (history_.Count != other.history_.Count) return false;
      for (int ix = 0; ix < history_.Count; ix++)
        if (!history_[ix].Equals(other.history_[ix])) return false;
      return true;
    }

    /// <summary>
    /// Prints every entry under the name "history".
    /// </summary>
    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("history", history_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload builds from a fresh Builder and returns the frozen message from
    /// BuildParsed.
    /// </summary>
    public static ArenaHistoryRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaHistoryRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaHistoryRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ArenaHistoryRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ArenaHistoryRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaHistoryRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ArenaHistoryRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ArenaHistoryRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can share one stream.
    /// </summary>
    public static ArenaHistoryRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ArenaHistoryRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing the list here is what makes a built message fixed; the instance itself is returned.
    /// </summary>
    private ArenaHistoryRes MakeReadOnly() {
      history_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance read-only; its first change copies it.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ArenaHistoryRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<ArenaHistoryRes, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype or a built message, so
      /// it must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private ArenaHistoryRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ArenaHistoryRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write: makes a new instance and merges the shared one into it, which copies the
      /// list entries. The inner MergeFrom calls PrepareBuilder again, but the flag is already
      /// false, so it does not recurse.
      /// </summary>
      private ArenaHistoryRes PrepareBuilder() {
        if (resultIsReadOnly) {
          ArenaHistoryRes original = result;
          result = new ArenaHistoryRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      /// <summary>
      /// Reads result directly without copying it.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override ArenaHistoryRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can stay shared; a writable one is copied through MergeFrom so the
      /// builders do not share one list.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override ArenaHistoryRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.ArenaHistoryRes.DefaultInstance; }
      }
      /// <summary>
      /// Freezes the list and marks result as shared, so a later change on this builder copies it
      /// first; a second call returns the same instance.
      /// </summary>
      public override ArenaHistoryRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is ArenaHistoryRes) {
          return MergeFrom((ArenaHistoryRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Appends the other message's entries after the current ones instead of replacing them. For
      /// example, merging [c] into [a, b] gives [a, b, c]. Merging the default instance, found by
      /// reference comparison, returns without copying anything.
      /// </summary>
      public override Builder MergeFrom(ArenaHistoryRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.ArenaHistoryRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.history_.Count != 0) {
          result.history_.Add(other.history_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Loops until ReadTag returns false. Names are mapped to tags through the sorted name table,
      /// a plain zero tag throws, and an end-group tag returns to an enclosing group parse. For tag
      /// 10, ReadMessageArray parses entries against ArenaHistory.DefaultInstance and appends them,
      /// so repeated occurrences add up in stream order.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_arenaHistoryResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _arenaHistoryResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              input.ReadMessageArray(tag, field_name, result.history_, global::com.zenvovex.px.protocol.protobuf.ArenaHistory.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Calls PrepareBuilder first, so the caller gets this builder's writable list and a
      /// previously built message stays unchanged.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.ArenaHistory> HistoryList {
        get { return PrepareBuilder().history_; }
      }
      /// <summary>
      /// HistoryCount and GetHistory read result without copying it.
      /// </summary>
      public int HistoryCount {
        get { return result.HistoryCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.ArenaHistory GetHistory(int index) {
        return result.GetHistory(index);
      }
      /// <summary>
      /// The null check runs before PrepareBuilder, so a rejected call leaves the builder
      /// unchanged; index must name an existing entry.
      /// </summary>
      public Builder SetHistory(int index, global::com.zenvovex.px.protocol.protobuf.ArenaHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.history_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores builderForValue.Build(), which is the message built at the time of this call.
      /// </summary>
      public Builder SetHistory(int index, global::com.zenvovex.px.protocol.protobuf.ArenaHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.history_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends to the end of the writable list.
      /// </summary>
      public Builder AddHistory(global::com.zenvovex.px.protocol.protobuf.ArenaHistory value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.history_.Add(value);
        return this;
      }
      public Builder AddHistory(global::com.zenvovex.px.protocol.protobuf.ArenaHistory.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.history_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every value in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeHistory(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.ArenaHistory> values) {
        PrepareBuilder();
        result.history_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the writable copy; a message built earlier keeps its entries.
      /// </summary>
      public Builder ClearHistory() {
        PrepareBuilder();
        result.history_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Touches PBMessage.Descriptor only so that class's static initialization runs first; the
    /// result is ignored.
    /// </summary>
    static ArenaHistoryRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
