/*
 * Holds an immutable message with an int32 at field 1 and a bool at field 2, plus a mutable
 * Builder that produces it. A Builder first shares an existing read-only message and copies it
 * into a fresh instance on the first change, so a message already handed out is not altered by
 * later setters. Parsing goes through a fresh Builder's MergeFrom and then BuildParsed. WriteTo
 * fills the cached size and then writes each field whose presence flag is set. Equality, hashing
 * and printing consider only present fields.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class LevelGiftData : pb::GeneratedMessageLite<LevelGiftData, LevelGiftData.Builder> {
    /// <summary>
    /// Shared empty message. Each new Builder starts from it, and MergeFrom skips it by reference
    /// because it adds nothing.
    /// </summary>
    private static readonly LevelGiftData defaultInstance = new LevelGiftData().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so the parser can BinarySearch them. Each index pairs
    /// with the tag at the same index in the next array, so "got" maps to 16 and "type" maps to 8.
    /// </summary>
    private static readonly string[] _levelGiftDataFieldNames = new string[] { "got", "type" };
    /// <summary>
    /// A tag is the field number shifted left three bits, plus the wire type. Field 1 as a varint
    /// gives 1&lt;&lt;3|0 = 8, and field 2 as a varint gives 2&lt;&lt;3|0 = 16.
    /// </summary>
    private static readonly uint[] _levelGiftDataFieldTags = new uint[] { 16, 8 };

    private LevelGiftData() { }
    public static LevelGiftData DefaultInstance {
      get { return defaultInstance; }
    }
    public override LevelGiftData DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override LevelGiftData ThisMessage {
      get { return this; }
    }

    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Presence flag. Only the Builder or the parser sets it, so an explicit Type of 0 can be told
    /// apart from an absent field.
    /// </summary>
    private bool hasType;
    private int type_ = 0;
    public bool HasType {
      get { return hasType; }
    }
    public int Type {
      get { return type_; }
    }

    public const int GotFieldNumber = 2;
    private bool hasGot;
    private bool got_ = false;
    public bool HasGot {
      get { return hasGot; }
    }
    public bool Got {
      get { return got_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Fills memoizedSerializedSize before any output. Its return value is not used here.
      CalcSerializedSize();
      string[] field_names = _levelGiftDataFieldNames;
      if (hasType) {
        // Index 1 is used because the sorted names array puts "type" second.
        output.WriteInt32(1, field_names[1], Type);
      }
      if (hasGot) {
        output.WriteBool(2, field_names[0], Got);
      }
    }

    /// <summary>
    /// -1 means "not computed yet". A computed size is never negative, so the sentinel cannot clash
    /// with a real size.
    /// </summary>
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
      if (hasType) {
        // ComputeInt32Size counts one tag byte plus the varint. Type 5 costs 1 + 1 = 2 bytes. A
        // negative value is sign-extended to ten varint bytes, so it costs 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
      }
      if (hasGot) {
        // A bool is a one-byte varint, so a present Got adds 2 bytes whether it is true or false.
        size += pb::CodedOutputStream.ComputeBoolSize(2, Got);
      }
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Starts from the runtime type's hash and XORs in each present field. false hashes to 0, so
      // a message holding only Got=false hashes the same as an empty one, although Equals tells
      // them apart.
      int hash = GetType().GetHashCode();
      if (hasType) hash ^= type_.GetHashCode();
      if (hasGot) hash ^= got_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      LevelGiftData other = obj as LevelGiftData;
      if (other == null) return false;
      // Presence must match first. Values are compared only when both sides have the field, so two
      // messages that both lack Type are equal whatever their backing fields hold.
      if (hasType != other.hasType || (hasType && !type_.Equals(other.type_))) return false;
      if (hasGot != other.hasGot || (hasGot && !got_.Equals(other.got_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("type", hasType, type_, writer);
      PrintField("got", hasGot, got_, writer);
    }

    public static LevelGiftData ParseFrom(pb::ByteString data) {
      // The cast is needed because MergeFrom returns the base builder type. BuildParsed then hands
      // back the finished message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LevelGiftData ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LevelGiftData ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static LevelGiftData ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static LevelGiftData ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LevelGiftData ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LevelGiftData ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static LevelGiftData ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static LevelGiftData ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static LevelGiftData ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance. Read-only status lives in the Builder's resultIsReadOnly flag,
    /// not in the message.
    /// </summary>
    private LevelGiftData MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(LevelGiftData prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<LevelGiftData, Builder> {
      /// <summary>
      /// True while result may be shared with callers or may be the default instance. Any change
      /// must first go through PrepareBuilder.
      /// </summary>
      private bool resultIsReadOnly;
      private LevelGiftData result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(LevelGiftData cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step. The flag is cleared before MergeFrom so that MergeFrom's own
      /// PrepareBuilder call finds a writable result and does not copy again endlessly. If original
      /// is the default instance, MergeFrom returns at once and the fresh message stays empty.
      /// </summary>
      private LevelGiftData PrepareBuilder() {
        if (resultIsReadOnly) {
          LevelGiftData original = result;
          result = new LevelGiftData();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override LevelGiftData MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can safely be shared by both builders. A writable one is merged into a
      /// new builder, so later changes to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override LevelGiftData DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.LevelGiftData.DefaultInstance; }
      }
      public override LevelGiftData BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking result read-only means the next setter copies it instead of changing the message
        // returned here.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is LevelGiftData) {
          return MergeFrom((LevelGiftData) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(LevelGiftData other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.LevelGiftData.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasGot) {
          Got = other.Got;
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
          // A zero tag that comes with a name identifies the field by name. The name is mapped to
          // its wire tag. An unmatched name goes to ParseUnknownField, and continue skips the
          // switch, so it never reaches the InvalidTag case.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_levelGiftDataFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _levelGiftDataFieldTags[field_ordinal];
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
              // An end-group tag closes the fields of this message when it is read as a group, so
              // parsing returns here.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The reader writes directly into the message's backing field, and its return value
              // becomes the presence flag.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasGot = input.ReadBool(ref result.got_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }

      public bool HasGot {
        get { return result.hasGot; }
      }
      public bool Got {
        get { return result.Got; }
        set { SetGot(value); }
      }
      public Builder SetGot(bool value) {
        PrepareBuilder();
        result.hasGot = true;
        result.got_ = value;
        return this;
      }
      public Builder ClearGot() {
        PrepareBuilder();
        result.hasGot = false;
        result.got_ = false;
        return this;
      }

    }
    /// <summary>
    /// Reading PBActivity.Descriptor forces that class's static initializer to run before
    /// LevelGiftData is first used. The comparison result is discarded.
    /// </summary>
    static LevelGiftData() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBActivity.Descriptor, null);
    }
  }
}
