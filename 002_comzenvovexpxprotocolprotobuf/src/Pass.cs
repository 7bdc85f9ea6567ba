/*
 * Pass is a protocol-buffer message with one optional int32 field, index, plus a builder that
 * creates and edits it. Readers obtain a message through ParseFrom or a Builder; the builder
 * shares a read-only instance until its first edit, when PrepareBuilder copies it into a private
 * mutable one. BuildPartial hands that instance out and marks it read-only again, so a later edit
 * copies before writing. Serialization computes and caches the byte size before writing, and
 * parsing accepts numeric tags or field names.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Pass : pb::GeneratedMessageLite<Pass, Pass.Builder> {
    /// <summary>
    /// Shared empty message with index unset; builders start from it and MergeFrom skips it by
    /// reference.
    /// </summary>
    private static readonly Pass defaultInstance = new Pass().MakeReadOnly();
    /// <summary>
    /// Field names must stay in ordinal sorted order because parsing looks them up with a binary
    /// search; each name maps to the wire tag at the same position in the next array.
    /// </summary>
    private static readonly string[] _passFieldNames = new string[] { "index" };
    /// <summary>
    /// Wire tag 8 is field 1 shifted left by three bits with wire type 0 (varint), so (1 &lt;&lt;
    /// 3) | 0 = 8.
    /// </summary>
    private static readonly uint[] _passFieldTags = new uint[] { 8 };
    public const int ActionFieldNumber = 110;
    /// <summary>
    /// Extension handle whose containing type is BattleAction and whose value type is Pass, under
    /// field number 110.
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.Pass> Action;

    private Pass() { }
    public static Pass DefaultInstance {
      get { return defaultInstance; }
    }
    public override Pass DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override Pass ThisMessage {
      get { return this; }
    }

    public const int IndexFieldNumber = 1;
    /// <summary>
    /// The presence flag is kept apart from the value, so an index explicitly set to 0 is written
    /// and compared, while an unset index of 0 is not.
    /// </summary>
    private bool hasIndex;
    private int index_ = 0;
    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }

    /// <summary>
    /// No required fields and no nested messages, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }

    /// <summary>
    /// The size is computed first so that it is cached; then index is written only when it has been
    /// set.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _passFieldNames;
      if (hasIndex) {
        output.WriteInt32(1, field_names[0], Index);
      }
    }

    /// <summary>
    /// A value of -1 means the size has not been computed yet; once stored it is reused for every
    /// later call.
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
    /// Example: with index set to 5, the tag takes one byte and the varint one byte, so the size is
    /// 2; with index unset, the size is 0. A negative int32 is sign-extended and takes ten value
    /// bytes.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      if (hasIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Index);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the hash of the runtime type and mixes in index only when it is set, which
    /// matches the presence rules used by Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      if (hasIndex) hash ^= index_.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Two messages are equal when both leave index unset, or both set it to the same value.
    /// </summary>
    public override bool Equals(object obj) {
      Pass other = obj as Pass;
      if (other == null) return false;
      if (hasIndex != other.hasIndex || (hasIndex && !index_.Equals(other.index_))) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("index", hasIndex, index_, writer);
    }

    /// <summary>
    /// Each ParseFrom overload merges the input into a fresh builder and returns the built message;
    /// overloads without a registry read extensions as unknown fields.
    /// </summary>
    public static Pass ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Pass ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Pass ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Pass ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Pass ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Pass ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Pass ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Pass ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited forms first read a varint length prefix and then parse exactly that many bytes, so
    /// several messages can follow one another in a single stream.
    /// </summary>
    public static Pass ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Pass ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezing has nothing to do here because there are no repeated fields.
    /// </summary>
    private Pass MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Pass prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<Pass, Builder> {
      /// <summary>
      /// When resultIsReadOnly is true, result may be shared (the default instance, a prototype or
      /// an already built message) and must not be written to.
      /// </summary>
      private bool resultIsReadOnly;
      private Pass result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts out sharing the default instance; no copy is made until the first edit.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Pass cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutating member calls first. It swaps a shared result for a
      /// new instance and copies the old values into it.
      /// </summary>
      private Pass PrepareBuilder() {
        if (resultIsReadOnly) {
          Pass original = result;
          result = new Pass();
          // The flag is cleared before merging because MergeFrom calls PrepareBuilder itself; with
          // the flag still true it would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Pass MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Drops all edits by going back to the shared default instance and does not touch the
      /// message being replaced.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can be shared by the clone as well; a private one is copied through
      /// MergeFrom so that the two builders never write to the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override Pass DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.Pass.DefaultInstance; }
      }
      /// <summary>
      /// Marks the current result as read-only and returns it, so calling this twice without edits
      /// in between yields the same instance.
      /// </summary>
      public override Pass BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of another type go to the base implementation.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is Pass) {
          return MergeFrom((Pass) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Pass other) {
        // Merging the default instance has nothing to copy, so it returns before PrepareBuilder,
        // which would otherwise force a copy.
        if (other == global::com.zenvovex.px.protocol.protobuf.Pass.DefaultInstance) return this;
        PrepareBuilder();
        // Only a set index overwrites this builder's value; an unset index in other keeps the
        // current one.
        if (other.HasIndex) {
          Index = other.Index;
        }
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads fields until ReadTag reports the end of input or an end-group tag arrives. Unknown
      /// field numbers go to ParseUnknownField, and a repeated index keeps the last value read.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // turned back into its numeric tag, and unknown names are handed on as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_passFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _passFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A zero tag without a field name is not a valid field and aborts the parse.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag marks the end of this message when it is nested as a group, so
              // parsing stops here and leaves the rest of the input to the caller.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills index_ through the ref and returns whether a value was read, and
              // that result becomes the presence flag.
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Reads go straight to result, with no copy, because reading never changes shared state.
      /// </summary>
      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      /// <summary>
      /// Sets both the value and its presence flag after making result private.
      /// </summary>
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      /// <summary>
      /// Clears presence and resets the value to 0, so the message serializes with no index and
      /// compares equal to one that never had it set.
      /// </summary>
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }

    }
    /// <summary>
    /// Reading PBBattle.Descriptor makes that class run its type initialization before Pass is
    /// used; the result of the comparison is thrown away.
    /// </summary>
    static Pass() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
  }
}
