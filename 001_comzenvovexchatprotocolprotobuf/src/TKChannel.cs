/*
 * Gives integer wire values to four channel names; SYSTEM is zero, which is also what
 * TKTroopInvite's Channel returns before a channel is set.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace com.zenvovex.chat.protocol.protobuf {
  
  public enum TKChannel {
    SYSTEM = 0,
    WORLD = 1,
    GUILD = 2,
    TROOP = 3,
  }
  
  #endregion
  
}

#pragma warning restore 1591, 0612
