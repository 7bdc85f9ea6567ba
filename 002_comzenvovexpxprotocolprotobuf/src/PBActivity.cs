/*
 * Keeps a Descriptor field that its static constructor sets to null; RegisterAllExtensions leaves
 * the registry unchanged.
 */
using pb = global::Google.ProtocolBuffers;
namespace com.zenvovex.px.protocol.protobuf {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBActivity {
    internal static readonly object Descriptor;
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
    }
    static PBActivity() {
      Descriptor = null;
    }
  }
}
