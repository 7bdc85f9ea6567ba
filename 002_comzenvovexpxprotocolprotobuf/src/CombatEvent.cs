/*
 * Holds an ordered list of BattleAction messages and converts it to and from the protocol-buffer
 * wire format as repeated field 1. A built message does not change; all edits go through the
 * nested Builder. The Builder starts from a shared read-only message and copies it into a private
 * mutable one only on the first change. Parsing runs a fresh Builder's tag loop and then freezes
 * the result. Writing caches the size first and then emits each action as a length-delimited
 * entry. The static constructor reads PBBattle.Descriptor so that class is initialized before this
 * one is used.
 */
namespace com.zenvovex.px.protocol.protobuf {
  using pb = global::Google.ProtocolBuffers;
  using pbc = global::Google.ProtocolBuffers.Collections;
  using scg = global::System.Collections.Generic;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class CombatEvent : pb::GeneratedMessageLite<CombatEvent, CombatEvent.Builder> {
    /// <summary>
    /// Shared empty message whose list is frozen at type initialization; new Builders point at it,
    /// and merges compare against it by reference to skip work.
    /// </summary>
    private static readonly CombatEvent defaultInstance = new CombatEvent().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal sorted order because the parser looks them up with
    /// Array.BinarySearch, and a name's index selects the matching entry in the tag array below.
    /// </summary>
    private static readonly string[] _combatEventFieldNames = new string[] { "actions" };
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits combined with wire type 2
    /// (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _combatEventFieldTags = new uint[] { 10 };

    private CombatEvent() { }
    public static CombatEvent DefaultInstance {
      get { return defaultInstance; }
    }
    public override CombatEvent DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    protected override CombatEvent ThisMessage {
      get { return this; }
    }

    public const int ActionsFieldNumber = 1;
    /// <summary>
    /// Backing list for the repeated field; MakeReadOnly freezes it, so a built message's list
    /// cannot be changed through ActionsList.
    /// </summary>
    private pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleAction> actions_ = new pbc::PopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleAction>();
    public scg::IList<global::com.zenvovex.px.protocol.protobuf.BattleAction> ActionsList {
      get { return actions_; }
    }
    public int ActionsCount {
      get { return actions_.Count; }
    }
    public global::com.zenvovex.px.protocol.protobuf.BattleAction GetActions(int index) {
      return actions_[index];
    }

    /// <summary>
    /// Initialized only if every contained action is; an empty list gives true.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::com.zenvovex.px.protocol.protobuf.BattleAction element in ActionsList) {
          if (!element.IsInitialized) return false;
        }
        return true;
      }
    }

    public override void WriteTo(pb::ICodedOutputStream output) {
      // Computes and caches this message's size before writing; when the list is empty nothing at
      // all is written.
      CalcSerializedSize();
      string[] field_names = _combatEventFieldNames;
      if (actions_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], actions_);
      }
    }

    /// <summary>
    /// -1 means not yet computed; any other value is reused as is, which relies on a built message
    /// no longer changing.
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
    /// Sums, per action, one tag byte, the length varint and the action's own bytes: actions of 3
    /// and 5 bytes give (1+1+3) + (1+1+5) = 12; an empty list gives 0.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;

      size = 0;
      foreach (global::com.zenvovex.px.protocol.protobuf.BattleAction element in ActionsList) {
        size += pb::CodedOutputStream.ComputeMessageSize(1, element);
      }
      memoizedSerializedSize = size;
      return size;
    }

    /// <summary>
    /// Starts from the type's hash and XORs in each action's hash, so list order does not affect
    /// the result and two equal actions cancel each other out.
    /// </summary>
    public override int GetHashCode() {
      int hash = GetType().GetHashCode();
      foreach(global::com.zenvovex.px.protocol.protobuf.BattleAction i in actions_)
        hash ^= i.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Equal only to another CombatEvent with the same number of actions, compared pairwise in list
    /// order; null or another type gives false.
    /// </summary>
    public override bool Equals(object obj) {
      CombatEvent other = obj as CombatEvent;
      if (other == null) return false;
      if (actions_.Count != other.actions_.Count) return false;
      for (int ix = 0; ix < actions_.Count; ix++)
        if (!actions_[ix].Equals(other.actions_[ix])) return false;
      return true;
    }

    public override void PrintTo(global::System.IO.TextWriter writer) {
      PrintField("actions", actions_, writer);
    }

    /// <summary>
    /// Every ParseFrom overload takes the same path: a new Builder merges the input, then
    /// BuildParsed returns the finished message.
    /// </summary>
    public static CombatEvent ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CombatEvent ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CombatEvent ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static CombatEvent ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static CombatEvent ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CombatEvent ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static CombatEvent ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static CombatEvent ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix and then only that many bytes, so several messages can follow
    /// one another on one stream.
    /// </summary>
    public static CombatEvent ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static CombatEvent ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the action list and returns the same instance; a builder calls it when it hands out
    /// its result.
    /// </summary>
    private CombatEvent MakeReadOnly() {
      actions_.MakeReadOnly();
      return this;
    }

    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(CombatEvent prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilderLite<CombatEvent, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or an already built
      /// message) and must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private CombatEvent result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(CombatEvent cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copy-on-write step that every mutating member calls first: a shared result is replaced by
      /// a new mutable message with the old content merged in.
      /// </summary>
      private CombatEvent PrepareBuilder() {
        if (resultIsReadOnly) {
          CombatEvent original = result;
          result = new CombatEvent();
          // The flag is cleared before MergeFrom because MergeFrom itself calls PrepareBuilder;
          // left true, that call would recurse without end.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override CombatEvent MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Drops all content by pointing back at the shared default instance, with no allocation.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A shared result can simply be shared again; a mutable one is copied, so later changes to
      /// either builder do not reach the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      public override CombatEvent DefaultInstanceForType {
        get { return global::com.zenvovex.px.protocol.protobuf.CombatEvent.DefaultInstance; }
      }
      /// <summary>
      /// Freezes and returns the result without checking IsInitialized; setting the flag makes the
      /// next change on this builder copy first instead of altering the returned message.
      /// </summary>
      public override CombatEvent BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Messages of any other type are handed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessageLite other) {
        if (other is CombatEvent) {
          return MergeFrom((CombatEvent) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(CombatEvent other) {
        if (other == global::com.zenvovex.px.protocol.protobuf.CombatEvent.DefaultInstance) return this;
        PrepareBuilder();
        // Actions are appended, not replaced: a builder holding 2 actions merged with a message
        // holding 3 ends with 5, in that order.
        if (other.actions_.Count != 0) {
          result.actions_.Add(other.actions_);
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
          // A tag of 0 with a name means the input reported the field by name; the name is mapped
          // to its wire tag, and unknown names are skipped as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_combatEventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _combatEventFieldTags[field_ordinal];
            else {
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 is never valid on the wire, so it aborts the parse with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group, returning
              // control to the outer parser.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                return this;
              }
              ParseUnknownField(input, extensionRegistry, tag, field_name);
              break;
            }
            // Each occurrence of tag 10 parses actions using the BattleAction default instance as
            // a template and appends them to the list.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.actions_, global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        return this;
      }

      /// <summary>
      /// Runs the copy-on-write step, then returns the mutable list itself, so edits through it
      /// change the builder directly.
      /// </summary>
      public pbc::IPopsicleList<global::com.zenvovex.px.protocol.protobuf.BattleAction> ActionsList {
        get { return PrepareBuilder().actions_; }
      }
      /// <summary>
      /// Read-only accessors use result as it stands and need no copy.
      /// </summary>
      public int ActionsCount {
        get { return result.ActionsCount; }
      }
      public global::com.zenvovex.px.protocol.protobuf.BattleAction GetActions(int index) {
        return result.GetActions(index);
      }
      public Builder SetActions(int index, global::com.zenvovex.px.protocol.protobuf.BattleAction value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.actions_[index] = value;
        return this;
      }
      public Builder SetActions(int index, global::com.zenvovex.px.protocol.protobuf.BattleAction.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The sub-builder is built at this moment; later changes to it do not reach the stored
        // action.
        result.actions_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddActions(global::com.zenvovex.px.protocol.protobuf.BattleAction value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.actions_.Add(value);
        return this;
      }
      public Builder AddActions(global::com.zenvovex.px.protocol.protobuf.BattleAction.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.actions_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeActions(scg::IEnumerable<global::com.zenvovex.px.protocol.protobuf.BattleAction> values) {
        PrepareBuilder();
        result.actions_.Add(values);
        return this;
      }
      public Builder ClearActions() {
        PrepareBuilder();
        result.actions_.Clear();
        return this;
      }

    }
    /// <summary>
    /// Reading PBBattle.Descriptor forces that class's static initialization to run before
    /// CombatRound's first use; the comparison result is discarded.
    /// </summary>
    static CombatEvent() {
      object.ReferenceEquals(global::com.zenvovex.px.protocol.protobuf.PBBattle.Descriptor, null);
    }
  }
}
