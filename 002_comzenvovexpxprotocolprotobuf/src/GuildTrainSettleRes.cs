/*
 * Defines a protocol buffer message whose only content is a repeated list of IntPair entries in
 * field 1, linked to Message as an extension under field number 579. The static ParseFrom
 * overloads run input through a Builder. Its tag loop appends each length-delimited entry with tag
 * 10 to the list and passes all other tags to ParseUnknownField. The size, hash, equality, print
 * and write methods all walk the list, and the message counts as initialized only when every entry
 * is. The builder edits a private copy and freezes the list when BuildPartial hands the message
 * over.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildTrainSettleRes : pb::GeneratedMessageLite<GuildTrainSettleRes, GuildTrainSettleRes.Builder> {
    private static readonly GuildTrainSettleRes defaultInstance = new GuildTrainSettleRes().MakeReadOnly();
    /// <summary>
    /// One name and one tag: idExps maps to tag 10, which is field 1 shifted left three bits with
    /// wire type 2 (length-delimited), (1 &lt;&lt; 3) | 2 = 10. Name-keyed input therefore reaches
    /// the same case as binary input.
    /// </summary>
    private static readonly string[] _guildTrainSettleResFieldNames = new string[] { "idExps" };
    private static readonly uint[] _guildTrainSettleResFieldTags = new uint[] { 10 };
    /// <summary>
    /// Field number under which the Msg handle, typed as an extension of Message, carries this
    /// message.
    /// </summary>
    public const int MsgFieldNumber = 579;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildTrainSettleRes> Msg;

    private GuildTrainSettleRes() { }
    public static GuildTrainSettleRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildTrainSettleRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildTrainSettleRes ThisMessage {
      get { return this; }
    }

    public const int IdExpsFieldNumber = 1;
    /// <summary>
    /// Backing list for field 1. The builder appends to it in place, and MakeReadOnly freezes it
    /// once the message is built.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair> idExps_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair>();
    /// <summary>
    /// Returns the backing list itself rather than a copy.
    /// </summary>
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.IntPair> IdExpsList {
      get { return idExps_; }
    }
    public int IdExpsCount {
      get { return idExps_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.IntPair GetIdExps(int index) {
      return idExps_[index];
    }

    /// <summary>
    /// Valid only if every IntPair entry reports itself initialized; an empty list is valid.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.IntPair element in IdExpsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _guildTrainSettleResFieldNames;
      // An empty list writes nothing. Otherwise each entry goes out under field 1 as its own
      // length-delimited record.
      if (idExps_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], idExps_);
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

    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      // Each entry costs its tag, a length prefix and its own bytes. An entry of 4 bytes adds 1 +
      // 1 + 4 = 6, so two such entries total 12.
      foreach (global::com.zenvovex.px.protocol.protobuf.IntPair element in IdExpsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XOR of the element hashes ignores order, and two equal entries cancel each other, so a list
    /// of [a, a] hashes like an empty list. Equals still tells them apart.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.IntPair i in idExps_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only with the same count and pairwise equal entries in the same order.
    /// </summary>
    public override bool Equals(object obj) {
      GuildTrainSettleRes other = obj as GuildTrainSettleRes;
      if (other == null) return false;
      if (idExps_.Count != other.idExps_.Count) return false;
      for (int ix = 0; ix < idExps_.Count; ix++)
        if (!idExps_[ix].Equals(other.idExps_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      // Prints the list under its wire name idExps.
      PrintField("idExps", idExps_, writer);
    }

    /// <summary>
    /// Each overload creates a builder, merges the source into it and returns the result of
    /// BuildParsed. The ExtensionRegistry overloads pass the registry to the entry parser.
    /// </summary>
    public static GuildTrainSettleRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildTrainSettleRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainSettleRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildTrainSettleRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainSettleRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildTrainSettleRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildTrainSettleRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildTrainSettleRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Expects a varint byte count before the message body, so messages can be read back to back
    /// from one stream.
    /// </summary>
    public static GuildTrainSettleRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildTrainSettleRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the list so the built message cannot be changed through IdExpsList or a later
    /// builder call.
    /// </summary>
    private GuildTrainSettleRes MakeReadOnly() {
      idExps_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildTrainSettleRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildTrainSettleRes, Builder> {
      /// <summary>
      /// True when result is the default instance, a prototype or an already built message, none of
      /// which may be edited.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildTrainSettleRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildTrainSettleRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// When result is shared, a new message replaces it and the old entries are appended through
      /// MergeFrom. The flag is cleared first so that the nested PrepareBuilder call treats the new
      /// result as private and does not copy again.
      /// </summary>
      private GuildTrainSettleRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildTrainSettleRes original = result;
          result = new GuildTrainSettleRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildTrainSettleRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Goes back to the shared default; the list on the previous private result is left alone.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can back both builders. A private result is merged into a new builder, so
      /// edits to either builder's list stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildTrainSettleRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildTrainSettleRes.DefaultInstance; }
      }
      /// <summary>
      /// Freezes the list and marks the result read-only. Later edits on this builder first copy
      /// the entries into a new message, so the returned one keeps its contents.
      /// </summary>
      public override GuildTrainSettleRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildTrainSettleRes) {
          return MergeFrom((GuildTrainSettleRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Repeated entries accumulate: merging appends the other message's entries after the current
      /// ones, so [a] merged with [b, c] gives [a, b, c].
      /// </summary>
      public override Builder MergeFrom(GuildTrainSettleRes other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildTrainSettleRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.idExps_.Count != 0) {
          result.idExps_.Add(other.idExps_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// The result is made private first, so entries are appended to this builder's own list.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Name-keyed input comes with tag 0 and a name. An ordinal binary search finds idExps
          // and swaps in tag 10, and any other name is skipped as unknown.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildTrainSettleResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildTrainSettleResFieldTags[field_ordinal];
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
              // An end-group tag means this message was nested as a group and has ended, so
              // control returns to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 10: {
              // Appends entries read for this tag directly to result's list, using
              // IntPair.DefaultInstance as the template for each entry.
              input.ReadMessageArray(tag, field_name, result.idExps_, global::com.zenvovex.px.protocol.protobuf.IntPair.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Getting the list runs PrepareBuilder, so the caller receives this builder's private,
      /// editable list and never the shared one.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.IntPair> IdExpsList {
        get { return PrepareBuilder().idExps_; }
      }
      /// <summary>
      /// Reads through result without making a copy.
      /// </summary>
      public int IdExpsCount {
        get { return result.IdExpsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.IntPair GetIdExps(int index) {
        return result.GetIdExps(index);
      }
      /// <summary>
      /// Null is rejected before any copy is made, so a failed call leaves a shared result
      /// untouched; the entry at index is then replaced.
      /// </summary>
      public Builder SetIdExps(int index, global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idExps_[index] = value;
        return this;
      }
      /// <summary>
      /// Stores the message built from builderForValue at index, after the same null check.
      /// </summary>
      public Builder SetIdExps(int index, global::com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idExps_[index] = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Appends after the existing entries; null is rejected first.
      /// </summary>
      public Builder AddIdExps(global::com.zenvovex.px.protocol.protobuf.IntPair value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.idExps_.Add(value);
        return this;
      }
      public Builder AddIdExps(global::com.zenvovex.px.protocol.protobuf.IntPair.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.idExps_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all values in enumeration order after the existing entries.
      /// </summary>
      public Builder AddRangeIdExps(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.IntPair> values) {
        PrepareBuilder();
        result.idExps_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy; a message that was already built keeps its entries.
      /// </summary>
      public Builder ClearIdExps() {
        PrepareBuilder();
        result.idExps_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Accessing PBMessage.Descriptor makes PBMessage's static setup run before this type is used.
    /// </summary>
    static GuildTrainSettleRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
