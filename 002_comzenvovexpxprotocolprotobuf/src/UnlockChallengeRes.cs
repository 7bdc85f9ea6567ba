/*
 * Defines a response message with no fields, paired with a builder that parses and assembles it.
 * The static ParseFrom overloads create a Builder, feed the input to its MergeFrom loop and return
 * the result of BuildParsed. Inside the builder, a read-only instance is shared until some change
 * needs a private copy, which PrepareBuilder makes. Because nothing is declared, the size is
 * always zero, IsInitialized is always true, and any two instances are equal with the same hash.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class UnlockChallengeRes : pb::GeneratedMessageLite<UnlockChallengeRes, UnlockChallengeRes.Builder> {
    /// <summary>
    /// Shared empty instance behind DefaultInstance and the start value of each new builder;
    /// MakeReadOnly only returns it.
    /// </summary>
    private static readonly UnlockChallengeRes defaultInstance = new UnlockChallengeRes().MakeReadOnly();
    /// <summary>
    /// Parallel name and tag arrays consulted when input names its fields; both are empty, so every
    /// named field is handed to ParseUnknownField.
    /// </summary>
    private static readonly string[] _unlockChallengeResFieldNames = new string[] {  };
    private static readonly uint[] _unlockChallengeResFieldTags = new uint[] {  };
    public const int MsgFieldNumber = 125;
    /// <summary>
    /// Extension slot linking this type to the Message container at the number in MsgFieldNumber
    /// (125).
    /// </summary>
    public static pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Message, global::com.zenvovex.px.protocol.protobuf.UnlockChallengeRes> Msg;

    private UnlockChallengeRes() { }
    public static UnlockChallengeRes DefaultInstance {
      get { return defaultInstance; }
    }
    public override UnlockChallengeRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override UnlockChallengeRes ThisMessage {
      get { return this; }
    }

    public override bool IsInitialized {
      get {
        // No required parts exist, so every instance is complete.
        return true;
      }
    }

    /// <summary>
    /// There is nothing to write; computing the size here still primes the memoized value.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      CalcSerializedSize();
      string[] field_names = _unlockChallengeResFieldNames;
    }

    /// <summary>
    /// -1 is the not-yet-computed marker; any computed size is zero or above.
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
    /// Uses the cached value when present, otherwise totals the field sizes, zero with no fields,
    /// and stores it.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      memoizedSerializedSize = size;
      return size;
    }

    public override int GetHashCode() {
      // Hashing only the type agrees with Equals, under which all instances are equal.
      int hash = GetType().GetHashCode();
      return hash;
    }

    public override bool Equals(object obj) {
      // With no fields, any UnlockChallengeRes matches; null or a different type does not.
      UnlockChallengeRes other = obj as UnlockChallengeRes;
      if (other == null) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
    }

    /// <summary>
    /// All ParseFrom overloads follow one path: new builder, MergeFrom on the input, then
    /// BuildParsed; registry overloads forward the registry to the read loop.
    /// </summary>
    public static UnlockChallengeRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UnlockChallengeRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UnlockChallengeRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UnlockChallengeRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UnlockChallengeRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UnlockChallengeRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static UnlockChallengeRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UnlockChallengeRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix before the message, letting one stream carry several messages in
    /// sequence.
    /// </summary>
    public static UnlockChallengeRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static UnlockChallengeRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing mutable to seal, so it returns this unchanged.
    /// </summary>
    private UnlockChallengeRes MakeReadOnly() {
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies only on its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UnlockChallengeRes prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<UnlockChallengeRes, Builder> {
      /// <summary>
      /// Set while result is possibly shared and so must stay untouched; cleared by PrepareBuilder
      /// once a private copy exists.
      /// </summary>
      private bool resultIsReadOnly;
      private UnlockChallengeRes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(UnlockChallengeRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Clearing the flag before merging the original is what stops the nested PrepareBuilder
      /// inside MergeFrom from copying again.
      /// </summary>
      private UnlockChallengeRes PrepareBuilder() {
        if (resultIsReadOnly) {
          UnlockChallengeRes original = result;
          result = new UnlockChallengeRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override UnlockChallengeRes MessageBeingBuilt {
        // Exposing the message being built is treated as a change, so the private copy is made
        // first.
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Resets to the shared default instead of clearing result in place, since a built message
      /// may still point at it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // Shares a read-only result; an owned result is merged into a fresh builder so the two
        // builders never edit one instance.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override UnlockChallengeRes DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.UnlockChallengeRes.DefaultInstance; }
      }
      public override UnlockChallengeRes BuildPartial() {
        // Seals the current result and returns it without copying; the next edit through this
        // builder copies first, leaving the returned message untouched.
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is UnlockChallengeRes) {
          return MergeFrom((UnlockChallengeRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(UnlockChallengeRes other) {
        // The default instance holds nothing to merge, so no copy is made.
        if (other == global::com.zenvovex.px.protocol.protobuf.UnlockChallengeRes.DefaultInstance) return this;
        PrepareBuilder();
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // The empty registry means extensions in the input are not recognised.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        uint tag;
        string field_name;
        // The loop stops when ReadTag reports the end of input.
        while (input.ReadTag(out tag, out field_name)) {
          // Name-identified input arrives as tag 0 with a field name; the ordinal binary search
          // needs the name array sorted and turns a found name into its wire tag.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_unlockChallengeResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _unlockChallengeResFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          // Tag 0 is rejected with an exception, an end-group tag returns control to the enclosing
          // group, and all other tags are passed to ParseUnknownField because no field is
          // declared.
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
          }
        }
        return this;
      }

    }
    static UnlockChallengeRes() {
      // Touching PBMessage.Descriptor triggers that class's static initialization first; the
      // comparison result is thrown away.
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBMessage.Descriptor, null);
    }
  }
}
