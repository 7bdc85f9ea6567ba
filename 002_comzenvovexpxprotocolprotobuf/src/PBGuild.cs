/*
 * Defines four protocol buffer message extensions for guild match messages and adds them to an
 * extension registry. The static constructor builds each extension object and stores it in a
 * static field of the message type that carries it. RegisterAllExtensions then adds those four
 * objects to the registry it is given. Calling RegisterAllExtensions runs the static constructor
 * first, so the fields are always set before they are added.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.px.protocol.protobuf {
  
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class PBGuild {
    /// <summary>
    /// Stays null, because the static constructor assigns null and nothing here sets it to anything
    /// else.
    /// </summary>
    internal static readonly object Descriptor;
    /// <summary>
    /// Call this on a registry before parsing GuildMatchStatus or GuildMatchResults data, so that
    /// their extension fields 100 and 101 can be read as the typed messages built below.
    /// </summary>
    public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
      registry.Add(global::com.zenvovex.px.protocol.protobuf.RestGuildMatchStatus.Rest);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.SignUpGuildMatchStatus.SignUp);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.PointsGuildMatchResults.Results);
      registry.Add(global::com.zenvovex.px.protocol.protobuf.KoGuildMatchResults.Results);
    }
    static PBGuild() {
      Descriptor = null;
      // Rest and SignUp both extend GuildMatchStatus, at field numbers 100 and 101, so each number
      // must stay unique within that message.
      RestGuildMatchStatus.Rest = new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus,global::com.zenvovex.px.protocol.protobuf.RestGuildMatchStatus>(
          "com.zenvovex.px.protocol.protobuf.RestGuildMatchStatus.rest",
          global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.DefaultInstance,
          null,
          global::com.zenvovex.px.protocol.protobuf.RestGuildMatchStatus.DefaultInstance,
          null,
          100,
          pbd::FieldType.Message);
      SignUpGuildMatchStatus.SignUp = new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus,global::com.zenvovex.px.protocol.protobuf.SignUpGuildMatchStatus>(
          "com.zenvovex.px.protocol.protobuf.SignUpGuildMatchStatus.signUp",
          global::com.zenvovex.px.protocol.protobuf.GuildMatchStatus.DefaultInstance,
          null,
          global::com.zenvovex.px.protocol.protobuf.SignUpGuildMatchStatus.DefaultInstance,
          null,
          101,
          pbd::FieldType.Message);
      // The two Results extensions reuse numbers 100 and 101 without clashing with the status
      // extensions, because they extend a different message, GuildMatchResults.
      PointsGuildMatchResults.Results = new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.GuildMatchResults,global::com.zenvovex.px.protocol.protobuf.PointsGuildMatchResults>(
          "com.zenvovex.px.protocol.protobuf.PointsGuildMatchResults.results",
          global::com.zenvovex.px.protocol.protobuf.GuildMatchResults.DefaultInstance,
          null,
          global::com.zenvovex.px.protocol.protobuf.PointsGuildMatchResults.DefaultInstance,
          null,
          100,
          pbd::FieldType.Message);
      KoGuildMatchResults.Results = new pb::GeneratedExtensionLite<global::com.zenvovex.px.protocol.protobuf.GuildMatchResults,global::com.zenvovex.px.protocol.protobuf.KoGuildMatchResults>(
          "com.zenvovex.px.protocol.protobuf.KoGuildMatchResults.results",
          global::com.zenvovex.px.protocol.protobuf.GuildMatchResults.DefaultInstance,
          null,
          global::com.zenvovex.px.protocol.protobuf.KoGuildMatchResults.DefaultInstance,
          null,
          101,
          pbd::FieldType.Message);
    }
    #endregion
    
  }
}

#pragma warning restore 1591, 0612, 3021
