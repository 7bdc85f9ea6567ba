/*
 * Holds a request with two optional 32-bit integers, dungeonId (field 1) and act (field 2), and
 * converts it to and from the protobuf wire format. A built instance exposes only getters, so
 * values are set through the nested Builder. The Builder keeps a shared read-only instance until
 * the first change and then copies it into a private one. Parsing runs through a fresh Builder's
 * MergeFrom followed by BuildParsed, and writing emits only fields whose presence flag is set. Msg
 * is typed as an extension of Message carrying this type, with MsgFieldNumber set to 260.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class AcceptDungeonReq : pb::GeneratedMessageLite<AcceptDungeonReq, AcceptDungeonReq.Builder> {
    /// <summary>
    /// Shared empty instance with neither field present; every new Builder starts from it, and
    /// Builder.MergeFrom compares against it by reference to skip merges that would change nothing.
    /// </summary>
    private static readonly AcceptDungeonReq defaultInstance = new AcceptDungeonReq().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sort order so MergeFrom can BinarySearch a field name; each index pairs with
    /// the tag at the same index in the tags array, so "act" maps to 16 and "dungeonId" to 8.
    /// </summary>
    private static readonly string[] _acceptDungeonReqFieldNames = new string[] { "act", "dungeonId" };
    /// <summary>
    /// Each tag is (field number &lt;&lt; 3) | 0, wire type 0 being varint: field 1 gives 8 and
    /// field 2 gives 16, matching the switch cases in Builder.MergeFrom.
    /// </summary>
    private static readonly uint[] _acceptDungeonReqFieldTags = new uint[] { 16, 8 };
    public const int MsgFieldNumber = 260;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.AcceptDungeonReq> Msg;

    private AcceptDungeonReq() { }
    public static AcceptDungeonReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override AcceptDungeonReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override AcceptDungeonReq ThisMessage {
      get { return this; }
    }

    public const int DungeonIdFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicitly set 0 differs from an absent
    /// field; this flag alone decides whether the field is written, sized, hashed, compared or
    /// printed.
    /// </summary>
    private bool hasDungeonId;
    private int dungeonId_ = 0;
    public bool HasDungeonId {
      get { return hasDungeonId; }
    }
    public int DungeonId {
      get { return dungeonId_; }
    }

    public const int ActFieldNumber = 2;
    private bool hasAct;
    private int act_ = 0;
    public bool HasAct {
      get { return hasAct; }
    }
    public int Act {
      get { return act_; }
    }

    /// <summary>
    /// Neither field is required, so any instance, even an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Filling the size cache first means later SerializedSize reads return without recomputing;
    /// field_names[1] is "dungeonId" because the names array is sorted.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _acceptDungeonReqFieldNames;
      if (hasDungeonId) {
        output.WriteInt32(1, field_names[1], DungeonId);
      }
      if (hasAct) {
        output.WriteInt32(2, field_names[0], Act);
      }
    }

    /// <summary>
    /// -1 means "not computed yet"; a real size is never negative, so the marker cannot clash with
    /// a cached value.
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
    /// Sums tag plus varint size for each present field and caches the total. Example: dungeonId 5
    /// alone gives 1 tag byte + 1 value byte = 2; a negative value takes a 10-byte varint, giving
    /// 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasDungeonId) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, DungeonId);
      }
      if (hasAct) {
        size += pb::CodedOutputStream.ComputeInt32Size(2, Act);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// XORs the present values into the type's hash; Int32 hashes to its own value, so dungeonId 3
    /// with act 5 gives typeHash ^ 6.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasDungeonId) hash ^= dungeonId_.GetHashCode();
      if (hasAct) hash ^= act_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Presence flags must match, and values are compared only where both sides have the field, so
    /// a stored default behind a cleared flag never affects equality.
    /// </summary>
    public override bool Equals(object obj) {
      AcceptDungeonReq other = obj as AcceptDungeonReq;
      if (other == null) return false;
      if (hasDungeonId != other.hasDungeonId || (hasDungeonId && !dungeonId_.Equals(other.dungeonId_))) return false;
      if (hasAct != other.hasAct || (hasAct && !act_.Equals(other.act_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("dungeonId", hasDungeonId, dungeonId_, writer);
      PrintField("act", hasAct, act_, writer);
    }

    public static AcceptDungeonReq ParseFrom(pb::ByteString data) {
      // Each ParseFrom and ParseDelimitedFrom overload follows the same path: a fresh Builder
      // merges the input, then BuildParsed returns the finished message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptDungeonReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptDungeonReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static AcceptDungeonReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static AcceptDungeonReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptDungeonReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptDungeonReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static AcceptDungeonReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static AcceptDungeonReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static AcceptDungeonReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The message has no collections to freeze, so making it read-only needs no work here.
    /// </summary>
    private AcceptDungeonReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(AcceptDungeonReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<AcceptDungeonReq, Builder> {
      /// <summary>
      /// True while result may be shared (the default instance, a prototype or a message already
      /// returned by BuildPartial), which means result must be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private AcceptDungeonReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(AcceptDungeonReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step: a fresh instance replaces the shared one and the old values are merged
      /// in, so a message held elsewhere is never changed. Every mutating method calls this first.
      /// </summary>
      private AcceptDungeonReq PrepareBuilder() {
        if (resultIsReadOnly) {
          AcceptDungeonReq original = result;
          result = new AcceptDungeonReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override AcceptDungeonReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result is shared by the clone; a private one is copied field by field, so
      /// later edits to either builder stay separate.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override AcceptDungeonReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.AcceptDungeonReq.DefaultInstance; }
      }
      /// <summary>
      /// Returns result without checking IsInitialized. The flag is set again, so a later setter
      /// copies instead of altering the message just returned; calling twice returns the same
      /// instance.
      /// </summary>
      public override AcceptDungeonReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is AcceptDungeonReq) {
          return MergeFrom((AcceptDungeonReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// The default-instance test is by reference. Otherwise each field present in other
      /// overwrites this builder's value, and fields absent in other are left unchanged.
      /// </summary>
      public override Builder MergeFrom(AcceptDungeonReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.AcceptDungeonReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasDungeonId) {
          DungeonId = other.DungeonId;
        }
        if (other.HasAct) {
          Act = other.Act;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the stream reports none. An end-group tag also ends the loop, which lets
      /// this message be read as a group inside an outer one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from a reader that supplies field names; the name is
          // turned into its tag, and unknown names are handed to ParseUnknownField.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_acceptDungeonReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _acceptDungeonReqFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 cannot be a valid field, so parsing stops with an exception.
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
            case 8: {
              // The bool returned by ReadInt32 becomes the presence flag, so a read that fails
              // leaves dungeonId marked absent.
              result.hasDungeonId = input.ReadInt32(ref result.dungeonId_);
              break;
            }
            case 16: {
              result.hasAct = input.ReadInt32(ref result.act_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasDungeonId {
        get { return result.hasDungeonId; }
      }
      public int DungeonId {
        get { return result.DungeonId; }
        set { SetDungeonId(value); }
      }
      /// <summary>
      /// Each setter marks the field present, so MergeFrom and WriteTo include it even when the
      /// value is 0.
      /// </summary>
      public Builder SetDungeonId(int value) {
        PrepareBuilder();
        result.hasDungeonId = true;
        result.dungeonId_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to its absent state with value 0, matching a new instance, so Equals and
      /// the size computation treat it as never set.
      /// </summary>
      public Builder ClearDungeonId() {
        PrepareBuilder();
        result.hasDungeonId = false;
        result.dungeonId_ = 0;
        return this;
      }

      public bool HasAct {
        get { return result.hasAct; }
      }
      public int Act {
        get { return result.Act; }
        set { SetAct(value); }
      }
      public Builder SetAct(int value) {
        PrepareBuilder();
        result.hasAct = true;
        result.act_ = value;
        return this;
      }
      public Builder ClearAct() {
        PrepareBuilder();
        result.hasAct = false;
        result.act_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBMessage.Descriptor makes that type's static initialization run before this type is
    /// first used; the comparison's result is discarded.
    /// </summary>
    static AcceptDungeonReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
