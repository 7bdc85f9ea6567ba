/*
 * Declares enums that assign fixed integer codes to activity types, stores, rarity grades, story
 * task kinds and ranking lists, with most starting at zero.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region std
namespace com.zenvovex.px.protocol.protobuf  {

  #region Enums

  public enum ReservedActivityTypes {
    /// <summary>
    /// The only negative code shown, set apart from the zero-based values used by the other enums.
    /// </summary>
    DAILY_TASK = -1,
  }

  public enum Stores {
    MYSTICAL_STORE = 0,
    GOLD_STORE = 1,
    SILVER_STORE = 2,
    GUILD_STORE = 3,
  }

  /// <summary>
  /// Grades rise from C at 0 to S at 3, so comparing integer values orders the grades.
  /// </summary>
  public enum Rares {
    C = 0,
    B = 1,
    A = 2,
    S = 3,
  }

  public enum StoryTasks {
    TEAM_LEVEL_TASK = 0,
    STORY_ACT_TASK = 1,
    HERO_LEVEL_TASK = 2,
    HERO_COUNT_TASK = 3,
  }

  public enum RankingLists {
    LEVEL_RANKING = 0,
    TEAM_RATING_RANKING = 1,
    HERO_RATING_RANKING = 2,
    HERO_SIZE_RANKING = 3,
    PAY_RANKING = 4,
    CHALLENGE_RANKING = 5,
    THE_ARENA_RANKING = 6,
  }

  #endregion

}

#endregion Designer generated code
