/*
 * Builds twenty protocol buffer extension definitions that attach typed payload messages to three
 * wrapper messages, BattleAction, BattleEvent and BattleOperation, and lets callers put them all
 * into one ExtensionRegistry. The static constructor creates each GeneratedExtensionLite and
 * stores it in a static field on its payload type, such as NormalStrike.Action or InitMap.Event.
 * RegisterAllExtensions then reads those same fields and adds them to the registry it is given.
 * PBBattle declares an explicit static constructor, so the runtime runs it before
 * RegisterAllExtensions executes, and every field is assigned by the time it is read. A registry
 * filled this way is what lets a parser recognise these field numbers as typed payloads.
 */
#region Designer generated code

using pb = global::Google.ProtocolBuffers;

namespace com.zenvovex.px.protocol.protobuf {
  
  /// <summary>
  /// Tells the debugger to treat the class as non-user code, so stepping passes over these members
  /// rather than stopping in them.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBBattle {
    internal static readonly object Descriptor = null;
    /// <summary>
    /// Adds each extension assigned in the static constructor to the given registry: eleven for
    /// BattleAction, six for BattleEvent and three for BattleOperation. A null registry fails on
    /// the first Add with a NullReferenceException. A new payload type needs both an assignment in
    /// the static constructor and an Add here. Without the assignment, Add receives null. Without
    /// the Add, the field holds a working extension, but a registry filled by this method never
    /// learns of it.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      // BattleAction payloads, in field-number order from NormalStrike at 100 through Pass at 110.
      registry.Add(global::com.zenvovex.px.protocol.protobuf.NormalStrike.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.CriticalStrike.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.KnockoutStrike.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.UpdateRage.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.UpdateHp.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.UpdateStep.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.CombatResult.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.AddBuff.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.RemoveBuff.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.PropertyChanged.Action);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.Pass.Action);
      // BattleEvent payloads: InitMap through Done use 100 to 104, and InitPvp uses 106.
      registry.Add(global::com.zenvovex.px.protocol.protobuf.InitMap.Event);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.InitCombat.Event);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.CombatReplay.Event);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.Checkout.Event);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.Done.Event);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.InitPvp.Event);
      // BattleOperation payloads use field numbers 100 to 102.
      registry.Add(global::com.zenvovex.px.protocol.protobuf.ExploreMap.Operation);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.Approval.Operation);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.CastKnockout.Operation);
    }
    /// <summary>
    /// Runs once, before the first access to any static member of PBBattle. Each block passes, in
    /// order: the extension's full name, the default instance of the message being extended, a null
    /// default value, the payload's default instance used as the prototype when parsing, a second
    /// null, the field number and FieldType.Message. Field numbers only need to be unique within
    /// one extended message, so 100 is used once for each of the three wrappers without a clash.
    /// </summary>
    static PBBattle() {
      // Example: once this extension is registered, a BattleAction carrying field 100 is read as a
      // NormalStrike message instead of being kept as an unknown field.
      global::com.zenvovex.px.protocol.protobuf.NormalStrike.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.NormalStrike>(
            "com.zenvovex.px.protocol.protobuf.NormalStrike.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.NormalStrike.DefaultInstance,
            null,
            100,
            pb::Descriptors.FieldType.Message);
      // CriticalStrike takes BattleAction field 101, the next number after NormalStrike.
      global::com.zenvovex.px.protocol.protobuf.CriticalStrike.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.CriticalStrike>(
            "com.zenvovex.px.protocol.protobuf.CriticalStrike.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.CriticalStrike.DefaultInstance,
            null,
            101,
            pb::Descriptors.FieldType.Message);
      // KnockoutStrike takes BattleAction field 102; its name string must stay identical to the
      // one the other side of the protocol uses.
      global::com.zenvovex.px.protocol.protobuf.KnockoutStrike.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.KnockoutStrike>(
            "com.zenvovex.px.protocol.protobuf.KnockoutStrike.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.KnockoutStrike.DefaultInstance,
            null,
            102,
            pb::Descriptors.FieldType.Message);
      // UpdateRage is BattleAction field 103.
      global::com.zenvovex.px.protocol.protobuf.UpdateRage.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.UpdateRage>(
            "com.zenvovex.px.protocol.protobuf.UpdateRage.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.UpdateRage.DefaultInstance,
            null,
            103,
            pb::Descriptors.FieldType.Message);
      // UpdateHp is BattleAction field 104.
      global::com.zenvovex.px.protocol.protobuf.UpdateHp.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.UpdateHp>(
            "com.zenvovex.px.protocol.protobuf.UpdateHp.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.UpdateHp.DefaultInstance,
            null,
            104,
            pb::Descriptors.FieldType.Message);
      // UpdateStep is BattleAction field 105. Within BattleAction, the numbers 100 to 110 run
      // without gaps in this file.
      global::com.zenvovex.px.protocol.protobuf.UpdateStep.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.UpdateStep>(
            "com.zenvovex.px.protocol.protobuf.UpdateStep.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.UpdateStep.DefaultInstance,
            null,
            105,
            pb::Descriptors.FieldType.Message);
      // CombatResult is BattleAction field 106. That number is also used by InitPvp, but InitPvp
      // extends BattleEvent, so the two do not collide.
      global::com.zenvovex.px.protocol.protobuf.CombatResult.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.CombatResult>(
            "com.zenvovex.px.protocol.protobuf.CombatResult.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.CombatResult.DefaultInstance,
            null,
            106,
            pb::Descriptors.FieldType.Message);
      // AddBuff is BattleAction field 107.
      global::com.zenvovex.px.protocol.protobuf.AddBuff.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.AddBuff>(
            "com.zenvovex.px.protocol.protobuf.AddBuff.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.AddBuff.DefaultInstance,
            null,
            107,
            pb::Descriptors.FieldType.Message);
      // RemoveBuff is BattleAction field 108.
      global::com.zenvovex.px.protocol.protobuf.RemoveBuff.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.RemoveBuff>(
            "com.zenvovex.px.protocol.protobuf.RemoveBuff.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.RemoveBuff.DefaultInstance,
            null,
            108,
            pb::Descriptors.FieldType.Message);
      // PropertyChanged is BattleAction field 109.
      global::com.zenvovex.px.protocol.protobuf.PropertyChanged.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.PropertyChanged>(
            "com.zenvovex.px.protocol.protobuf.PropertyChanged.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.PropertyChanged.DefaultInstance,
            null,
            109,
            pb::Descriptors.FieldType.Message);
      // Pass takes 110, the highest BattleAction number in use here. A new action needs a number
      // not taken by any of the eleven above, or two extensions would share one field of
      // BattleAction.
      global::com.zenvovex.px.protocol.protobuf.Pass.Action = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleAction, global::com.zenvovex.px.protocol.protobuf.Pass>(
            "com.zenvovex.px.protocol.protobuf.Pass.action",
            global::com.zenvovex.px.protocol.protobuf.BattleAction.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.Pass.DefaultInstance,
            null,
            110,
            pb::Descriptors.FieldType.Message);
      // Event extensions start again at 100 because they extend BattleEvent, a different
      // containing type from BattleAction. The extended message is set by the type argument and by
      // the BattleEvent default instance passed below.
      global::com.zenvovex.px.protocol.protobuf.InitMap.Event = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.InitMap>(
            "com.zenvovex.px.protocol.protobuf.InitMap.event",
            global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.InitMap.DefaultInstance,
            null,
            100,
            pb::Descriptors.FieldType.Message);
      // InitCombat is BattleEvent field 101.
      global::com.zenvovex.px.protocol.protobuf.InitCombat.Event = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.InitCombat>(
            "com.zenvovex.px.protocol.protobuf.InitCombat.event",
            global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.InitCombat.DefaultInstance,
            null,
            101,
            pb::Descriptors.FieldType.Message);
      // CombatReplay is BattleEvent field 102.
      global::com.zenvovex.px.protocol.protobuf.CombatReplay.Event = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.CombatReplay>(
            "com.zenvovex.px.protocol.protobuf.CombatReplay.event",
            global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.CombatReplay.DefaultInstance,
            null,
            102,
            pb::Descriptors.FieldType.Message);
      // Checkout is BattleEvent field 103.
      global::com.zenvovex.px.protocol.protobuf.Checkout.Event = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.Checkout>(
            "com.zenvovex.px.protocol.protobuf.Checkout.event",
            global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.Checkout.DefaultInstance,
            null,
            103,
            pb::Descriptors.FieldType.Message);
      // Done is BattleEvent field 104.
      global::com.zenvovex.px.protocol.protobuf.Done.Event = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.Done>(
            "com.zenvovex.px.protocol.protobuf.Done.event",
            global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.Done.DefaultInstance,
            null,
            104,
            pb::Descriptors.FieldType.Message);
      // InitPvp takes 106. No event in this file uses 105, so a new event given 105 would not
      // clash with these definitions.
      global::com.zenvovex.px.protocol.protobuf.InitPvp.Event = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleEvent, global::com.zenvovex.px.protocol.protobuf.InitPvp>(
            "com.zenvovex.px.protocol.protobuf.InitPvp.event",
            global::com.zenvovex.px.protocol.protobuf.BattleEvent.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.InitPvp.DefaultInstance,
            null,
            106,
            pb::Descriptors.FieldType.Message);
      // Operation extensions extend BattleOperation and start again at 100, independent of the
      // action and event numbers above.
      global::com.zenvovex.px.protocol.protobuf.ExploreMap.Operation = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleOperation, global::com.zenvovex.px.protocol.protobuf.ExploreMap>(
            "com.zenvovex.px.protocol.protobuf.ExploreMap.operation",
            global::com.zenvovex.px.protocol.protobuf.BattleOperation.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.ExploreMap.DefaultInstance,
            null,
            100,
            pb::Descriptors.FieldType.Message);
      // Approval is BattleOperation field 101.
      global::com.zenvovex.px.protocol.protobuf.Approval.Operation = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleOperation, global::com.zenvovex.px.protocol.protobuf.Approval>(
            "com.zenvovex.px.protocol.protobuf.Approval.operation",
            global::com.zenvovex.px.protocol.protobuf.BattleOperation.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.Approval.DefaultInstance,
            null,
            101,
            pb::Descriptors.FieldType.Message);
      // CastKnockout, field 102, is the last assignment. If it were removed here but left in
      // RegisterAllExtensions, the Add there would receive the field's default null.
      global::com.zenvovex.px.protocol.protobuf.CastKnockout.Operation = 
          new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.BattleOperation, global::com.zenvovex.px.protocol.protobuf.CastKnockout>(
            "com.zenvovex.px.protocol.protobuf.CastKnockout.operation",
            global::com.zenvovex.px.protocol.protobuf.BattleOperation.DefaultInstance,
            null,
            global::com.zenvovex.px.protocol.protobuf.CastKnockout.DefaultInstance,
            null,
            102,
            pb::Descriptors.FieldType.Message);
    }
  }
}

#endregion Designer generated code
