/*
 * Sets up and registers a single extension: a field on Character messages whose value is a Hero,
 * under Hero's Character_FieldNumber. The static constructor creates the handle, and
 * RegisterAllExtensions adds it so that parsers given the registry can read that field.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace com.zenvovex.px.protocol.protobuf {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBCharacter {
    internal static readonly object Descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.zenvovex.px.protocol.protobuf.Hero.Character_);
    }
    static PBCharacter() {
      Descriptor = null;
      // The handle takes the Character default as the containing type, has no default value and
      // uses Hero's default instance to build parsed values.
      global::com.zenvovex.px.protocol.protobuf.Hero.Character_ = new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.Character, global::com.zenvovex.px.protocol.protobuf.Hero>(
          "com.zenvovex.px.protocol.protobuf.Hero.character",
          global::com.zenvovex.px.protocol.protobuf.Character.DefaultInstance,
          null,
          global::com.zenvovex.px.protocol.protobuf.Hero.DefaultInstance,
          null,
          global::com.zenvovex.px.protocol.protobuf.Hero.Character_FieldNumber,
          pbd::FieldType.Message);
    }
  }
}
