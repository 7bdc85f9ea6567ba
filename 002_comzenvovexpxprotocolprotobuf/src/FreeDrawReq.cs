/*
 * Defines a protocol-buffers lite message with one optional bool, useGold (field 1), usable as an
 * extension of Message under number 140, plus its builder. A separate set-flag keeps "sent as
 * false" apart from "not sent" in writing, hashing and equality. The Builder begins on the shared
 * default instance and copies it on the first write through PrepareBuilder. BuildPartial marks the
 * result as shared again before returning it. Parsing fills the field from tag 8 and passes other
 * tags on as unknown fields.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class FreeDrawReq : pb::GeneratedMessageLite<FreeDrawReq, FreeDrawReq.Builder> {
    private static readonly FreeDrawReq defaultInstance = new FreeDrawReq().MakeReadOnly();
    /// <summary>
    /// Looked up by binary search in MergeFrom, so the names must stay sorted in ordinal order and
    /// aligned with the tags array. Tag 8 is field 1 with the varint wire type.
    /// </summary>
    private static readonly string[] _freeDrawReqFieldNames = new string[] { "useGold" };
    private static readonly uint[] _freeDrawReqFieldTags = new uint[] { 8 };
    /// <summary>
    /// Field number under which this message is carried as an extension of Message, paired with the
    /// Msg extension below.
    /// </summary>
    public const int MsgFieldNumber = 140;
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.FreeDrawReq> Msg;

    private FreeDrawReq() { }
    public static FreeDrawReq DefaultInstance {
      get { return defaultInstance; }
    }
    public override FreeDrawReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override FreeDrawReq ThisMessage {
      get { return this; }
    }

    public const int UseGoldFieldNumber = 1;
    /// <summary>
    /// True once the field has been parsed or set; ClearUseGold turns it off.
    /// </summary>
    private bool hasUseGold;
    private bool useGold_ = false;
    public bool HasUseGold {
      get { return hasUseGold; }
    }
    /// <summary>
    /// Returns false both when unset and when sent as false; HasUseGold tells the two apart.
    /// </summary>
    public bool UseGold {
      get { return useGold_; }
    }

    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// Writes field 1 only when its flag is set, even when the value is false.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _freeDrawReqFieldNames;
      if (hasUseGold) {
        output.WriteBool(1, field_names[0], UseGold);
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
    /// A set bool costs 2 bytes, one for tag 8 and one for the value, whether true or false; an
    /// unset one costs 0. The size is computed once and kept in memoizedSerializedSize.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasUseGold) {
        size += pb::CodedOutputStream.ComputeBoolSize(1, UseGold);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Only a set value changes the hash, matching Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasUseGold) hash ^= useGold_.GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      FreeDrawReq other = obj as FreeDrawReq;
      if (other == null) return false;
      // The flags must match first, so an unset field and one set to false make different
      // messages.
      if (hasUseGold != other.hasUseGold || (hasUseGold && !useGold_.Equals(other.useGold_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("useGold", hasUseGold, useGold_, writer);
    }

    public static FreeDrawReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static FreeDrawReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static FreeDrawReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static FreeDrawReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static FreeDrawReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static FreeDrawReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static FreeDrawReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static FreeDrawReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static FreeDrawReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static FreeDrawReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// There is nothing to freeze for a bool field.
    /// </summary>
    private FreeDrawReq MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FreeDrawReq prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<FreeDrawReq, Builder> {
      private bool resultIsReadOnly;
      private FreeDrawReq result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FreeDrawReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copies a shared result before the first write. The flag is cleared before MergeFrom
      /// because MergeFrom calls back here; if the flag were still set, it would keep copying.
      /// </summary>
      private FreeDrawReq PrepareBuilder() {
        if (resultIsReadOnly) {
          FreeDrawReq original = result;
          result = new FreeDrawReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override FreeDrawReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Drops any value by pointing at the shared default instance again.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result may be shared. A private one is copied, so the new builder's writes
      /// don't reach this one.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override FreeDrawReq DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.FreeDrawReq.DefaultInstance; }
      }
      /// <summary>
      /// Returns the same instance on repeated calls until a setter runs. A setter called after
      /// this copies first, so the returned message keeps its value.
      /// </summary>
      public override FreeDrawReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is FreeDrawReq) {
          return MergeFrom((FreeDrawReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// Only a set field in other is taken over, and it replaces the value here. UseGold's setter
      /// also sets the flag.
      /// </summary>
      public override Builder MergeFrom(FreeDrawReq other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.FreeDrawReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasUseGold) {
          UseGold = other.UseGold;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Tag 8 reads a varint bool into useGold_ and records the read result as the set flag; a
      /// later tag 8 overwrites the earlier value. Name-keyed input maps "useGold" to tag 8 first.
      /// Unmatched names and other tags go to ParseUnknownField, a bare 0 tag throws, and an
      /// end-group tag returns.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_freeDrawReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _freeDrawReqFieldTags[field_ordinal];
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
            case 8: {
              result.hasUseGold = input.ReadBool(ref result.useGold_);
              break;
            }
          }
        }
        return this;
      }

      public bool HasUseGold {
        get { return result.hasUseGold; }
      }
      public bool UseGold {
        get { return result.UseGold; }
        set { SetUseGold(value); }
      }
      /// <summary>
      /// Sets the value and the flag together on the private copy, and returns the builder so calls
      /// can be chained.
      /// </summary>
      public Builder SetUseGold(bool value) {
        PrepareBuilder();
        result.hasUseGold = true;
        result.useGold_ = value;
        return this;
      }
      /// <summary>
      /// Returns the field to unset and false, so it is left out of the next write.
      /// </summary>
      public Builder ClearUseGold() {
        PrepareBuilder();
        result.hasUseGold = false;
        result.useGold_ = false;
        return this;
      }

    }
    /// <summary>
    /// Touches PBMessage.Descriptor so that class is initialized first; only the read matters.
    /// </summary>
    static FreeDrawReq() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
