/*
 * Defines an immutable protobuf-lite message holding one repeated int32 field, "slots" (field 1),
 * exposed as extension number 567 on Message through the static Msg handle. Messages are built
 * with the nested Builder, which shares a frozen instance until the first change and then edits
 * its own copy. Parsing runs through Builder.MergeFrom and BuildParsed. Writing emits each slot
 * with its own tag. SerializedSize computes the byte count once and caches it.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class GuildSlotsChangeRes : pb::GeneratedMessageLite<GuildSlotsChangeRes, GuildSlotsChangeRes.Builder> {
    /// <summary>
    /// Frozen when the type initializes. Each new or cleared Builder starts from this shared
    /// instance, and MergeFrom treats it as a no-op source.
    /// </summary>
    private static readonly GuildSlotsChangeRes defaultInstance = new GuildSlotsChangeRes().MakeReadOnly();
    private static readonly string[] _guildSlotsChangeResFieldNames = new string[] { "slots" };
    /// <summary>
    /// Runs parallel to the names array. A field found by name is given tag 8, which is field 1
    /// with the varint wire type ((1 &lt;&lt; 3) | 0).
    /// </summary>
    private static readonly uint[] _guildSlotsChangeResFieldTags = new uint[] { 8 };
    public const int MsgFieldNumber = 567;
    /// <summary>
    /// Not assigned in this file, so it stays null until some other code sets it.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.GuildSlotsChangeRes> Msg;

    private GuildSlotsChangeRes() { }
    public static GuildSlotsChangeRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override GuildSlotsChangeRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override GuildSlotsChangeRes ThisMessage {
      get { return this; }
    }

    public const int SlotsFieldNumber = 1;
    /// <summary>
    /// Stays writable only while a Builder owns this instance. MakeReadOnly freezes it once the
    /// message is built.
    /// </summary>
    private pbc::PopsicleList<int> slots_ = new pbc::PopsicleList<int>();
    public scg::IList<int> SlotsList {
      // Wraps slots_ in a read-only view, so callers of a built message cannot change the list
      // through this property.
      get { return pbc::Lists.AsReadOnly(slots_); }
    }
    public int SlotsCount {
      get { return slots_.Count; }
    }
    public int GetSlots(int index) {
      return slots_[index];
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills the memoized size before writing. The returned value is not used here.
      CalcSerializedSize();
      string[] field_names = _guildSlotsChangeResFieldNames;
      // An empty list writes no bytes at all. Parsing those zero bytes back gives an empty list
      // again.
      if (slots_.Count > 0) {
        output.WriteInt32Array(1, field_names[0], slots_);
      }
    }

    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Returns the cached size if there is one. Otherwise it falls through to CalcSerializedSize,
    /// which stores the result.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        return CalcSerializedSize();
      }
    }

    /// <summary>
    /// -1 marks "not yet computed". Example: slots [1, 300] give data bytes 1 + 2 = 3 and tag bytes
    /// 2, so the size is 5. A negative int32 takes 10 data bytes as a varint.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      {
        int dataSize = 0;
        foreach (int element in SlotsList) {
          dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
        }
        size += dataSize;
        // Each element carries its own one-byte key (tag 8). This matches the unpacked form
        // WriteInt32Array writes here.
        size += 1 * slots_.Count;
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // XOR ignores order, so [1, 2] and [2, 1] hash alike even though Equals tells them apart.
      // Equal messages still always get equal hashes.
      int hash = GetType().GetHashCode();
      foreach(int i in slots_)
        hash ^= i.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      GuildSlotsChangeRes other = obj as GuildSlotsChangeRes;
      if (other == null) return false;
      // Two lists are equal only with the same count and the same values in the same order.
      if (slots_.Count != other.slots_.Count) return false;
      for (int ix = 0; ix < slots_.Count; ix++)
        if (!slots_[ix].Equals(other.slots_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("slots", slots_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload starts a fresh Builder, merges the input into it, and freezes the
    /// result with BuildParsed.
    /// </summary>
    public static GuildSlotsChangeRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSlotsChangeRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSlotsChangeRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static GuildSlotsChangeRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static GuildSlotsChangeRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSlotsChangeRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildSlotsChangeRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static GuildSlotsChangeRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static GuildSlotsChangeRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static GuildSlotsChangeRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the slots list in place and returns the same instance, so no copy is made.
    /// </summary>
    private GuildSlotsChangeRes MakeReadOnly() {
      slots_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GuildSlotsChangeRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<GuildSlotsChangeRes, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or an already built
      /// message). Any edit must copy result before changing it.
      /// </summary>
      private bool resultIsReadOnly;
      private GuildSlotsChangeRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GuildSlotsChangeRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy on write: the first change swaps in a new instance and merges the old contents into
      /// it. The flag is cleared before MergeFrom so the nested PrepareBuilder call does not copy
      /// again.
      /// </summary>
      private GuildSlotsChangeRes PrepareBuilder() {
        if (resultIsReadOnly) {
          GuildSlotsChangeRes original = result;
          result = new GuildSlotsChangeRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override GuildSlotsChangeRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A shared result can be handed to the clone as it is. A result still being edited must be
        // copied, or the two builders would change one list.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override GuildSlotsChangeRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.GuildSlotsChangeRes.DefaultInstance; }
      }
      /// <summary>
      /// Later edits through this Builder go to a fresh copy, because the flag is set again here.
      /// </summary>
      public override GuildSlotsChangeRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is GuildSlotsChangeRes) {
          return MergeFrom((GuildSlotsChangeRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(GuildSlotsChangeRes other) {
        // Merging the default instance adds nothing, so the copy is skipped.
        if (other == global::com.zenvovex.px.protocol.protobuf.GuildSlotsChangeRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.slots_.Count != 0) {
          // Appends the other list's slots after the existing ones. Merging [1] into [2] gives [2,
          // 1].
          result.slots_.Add(other.slots_);
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from a name-based input. The name is turned into
          // its tag with a binary search, which needs the names array sorted by ordinal order.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_guildSlotsChangeResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _guildSlotsChangeResFieldTags[field_ordinal];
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
              // Reaching the end-group tag means this message was embedded as a group, so parsing
              // stops and control goes back to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // 8 is an unpacked varint element and 10 is the length-delimited packed form.
            // ReadInt32Array accepts both and appends to the list.
            case 8:
            case 10: {
              input.ReadInt32Array(tag, field_name, result.slots_);
              break;
            }
          }
        }
        return this;
      }

      public pbc::IPopsicleList<int> SlotsList {
        // Returns the live, writable list after any copy on write. Changes made through it go
        // straight into the message being built.
        get { return PrepareBuilder().slots_; }
      }
      public int SlotsCount {
        // Reads result without copying, so a Builder still sharing an instance does not copy just
        // to be queried.
        get { return result.SlotsCount; }
      }
      public int GetSlots(int index) {
        return result.GetSlots(index);
      }
      public Builder SetSlots(int index, int value) {
        PrepareBuilder();
        result.slots_[index] = value;
        return this;
      }
      public Builder AddSlots(int value) {
        PrepareBuilder();
        result.slots_.Add(value);
        return this;
      }
      public Builder AddRangeSlots(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.slots_.Add(values);
        return this;
      }
      public Builder ClearSlots() {
        PrepareBuilder();
        result.slots_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reads PBMessage.Descriptor so that type's static initialization runs before this message is
    /// used. The comparison result is discarded.
    /// </summary>
    static GuildSlotsChangeRes() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
