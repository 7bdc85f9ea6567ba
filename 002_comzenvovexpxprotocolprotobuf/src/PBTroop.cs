/*
 * Provides a null Descriptor after static initialization and a RegisterAllExtensions call that
 * adds no extensions.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenvovex.px.protocol.protobuf {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBTroop {
    internal static readonly object Descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static PBTroop() {
      Descriptor = null;
    }
  }
}
