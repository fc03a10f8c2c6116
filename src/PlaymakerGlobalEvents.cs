// This file is auto generated, do not modify.
public static class PlaymakerGlobalEvents {
  /// <summary>
  /// Every constant's value is identical to its identifier, so events are matched by exact text. As
  /// const strings, the values are copied into calling assemblies at compile time, so changing a
  /// value requires rebuilding those callers. Any listener keyed on the old text stops matching.
  /// </summary>
  public const string PLAYER_CAST_SPELL = "PLAYER_CAST_SPELL";
  public const string PLAYER_SWIPED = "PLAYER_SWIPED";
  public const string ENTER_WORLD = "ENTER_WORLD";
  public const string PLAYER_CLOSES_SPEECH = "PLAYER_CLOSES_SPEECH";
  public const string PLAYER_MADE_CHOICE_1 = "PLAYER_MADE_CHOICE_1";
  public const string PLAYER_MADE_CHOICE_2 = "PLAYER_MADE_CHOICE_2";
  public const string PLAYER_ENTERS_TRIGGER = "PLAYER_ENTERS_TRIGGER";
  public const string PLAYER_CLOSES_ANIMATION = "PLAYER_CLOSES_ANIMATION";
  public const string PLAYER_CLOSES_REWARDS = "PLAYER_CLOSES_REWARDS";
  /// <summary>
  /// PLAYER_ENTERS_BATTLE here and PLAYER_ENTERING_BATTLE further down are different strings and so
  /// different events. Sending one does not reach listeners for the other.
  /// </summary>
  public const string PLAYER_ENTERS_BATTLE = "PLAYER_ENTERS_BATTLE";
  public const string TIMELINE_DONE = "TIMELINE_DONE";
  public const string PLAYER_OPENS_SIDEKICK_MENU = "PLAYER_OPENS_SIDEKICK_MENU";
  public const string PLAYER_SELECTS_INVENTORY = "PLAYER_SELECTS_INVENTORY";
  public const string PLAYER_BUYS_INVENTORY = "PLAYER_BUYS_INVENTORY";
  public const string PLAYER_CLOSES_SIDEKICK_MENU = "PLAYER_CLOSES_SIDEKICK_MENU";
  public const string PLAYER_TRAVELS = "PLAYER_TRAVELS";
  public const string PLAYER_CREATES_HERO = "PLAYER_CREATES_HERO";
  public const string PLAYER_LEVEL_UP_COMPLETE = "PLAYER_LEVEL_UP_COMPLETE";
  public const string PLAYER_OPENS_WORLD_MAP = "PLAYER_OPENS_WORLD_MAP";
  public const string PLAYER_CLAIMS_STORY_QUEST = "PLAYER_CLAIMS_STORY_QUEST";
  public const string FTUE_PROGRESS_INITIALIZED = "FTUE_PROGRESS_INITIALIZED";
  /// <summary>
  /// Each SKIP_TO_ suffix in this run of eleven constants matches the OriginalName of a
  /// TutorialStep member. For example, SKIP_TO_MOVE corresponds to MOVE (value 1) and
  /// SKIP_TO_TRAVEL_TO_ZONE to TRAVEL_TO_ZONE (22). The correspondence is by name only and nothing
  /// in these types links them, so renaming one side leaves the other unchanged.
  /// </summary>
  public const string SKIP_TO_ATTACK_FIRST_UNIT = "SKIP_TO_ATTACK_FIRST_UNIT";
  public const string SKIP_TO_FOLLOW_ARROW = "SKIP_TO_FOLLOW_ARROW";
  public const string SKIP_TO_MOVE = "SKIP_TO_MOVE";
  public const string SKIP_TO_READ_ATTACKING_UNIT = "SKIP_TO_READ_ATTACKING_UNIT";
  public const string SKIP_TO_READ_QUEST = "SKIP_TO_READ_QUEST";
  public const string SKIP_TO_TAP_SIDEKICKS = "SKIP_TO_TAP_SIDEKICKS";
  public const string SKIP_TO_ATTACK_SECOND_UNIT = "SKIP_TO_ATTACK_SECOND_UNIT";
  public const string SKIP_TO_CLAIM_QUEST_REWARD = "SKIP_TO_CLAIM_QUEST_REWARD";
  public const string SKIP_TO_READ_MAP = "SKIP_TO_READ_MAP";
  public const string SKIP_TO_TAP_ZONE_GATE = "SKIP_TO_TAP_ZONE_GATE";
  public const string SKIP_TO_TRAVEL_TO_ZONE = "SKIP_TO_TRAVEL_TO_ZONE";
  public const string PLAYER_ENTERING_BATTLE = "PLAYER_ENTERING_BATTLE";
  public const string PLAYER_TAPPED_LOADOUT_SLOT = "PLAYER_TAPPED_LOADOUT_SLOT";
  public const string PLAYER_SELECTS_UNIT = "PLAYER_SELECTS_UNIT";
  public const string PLAYER_AUTOFILLS_LOADOUT = "PLAYER_AUTOFILLS_LOADOUT";
  public const string PLAYER_BATTLE_READY = "PLAYER_BATTLE_READY";
  /// <summary>
  /// Login reports success and failure as two separate events. The three PLATFORM_CONFLICT_
  /// constants after them distinguish cancelling from choosing the existing or the current option.
  /// </summary>
  public const string PLATFORM_LOGIN_SUCCESS = "PLATFORM_LOGIN_SUCCESS";
  public const string PLATFORM_LOGIN_FAILED = "PLATFORM_LOGIN_FAILED";
  public const string PLATFORM_CONFLICT_CANCELED = "PLATFORM_CONFLICT_CANCELED";
  public const string PLATFORM_CONFLICT_EXISTING_CHOSEN = "PLATFORM_CONFLICT_EXISTING_CHOSEN";
  public const string PLATFORM_CONFLICT_CURRENT_CHOSEN = "PLATFORM_CONFLICT_CURRENT_CHOSEN";
  public const string PLAYER_CAN_TRAVEL_TO_FIRST_WAYPOINT = "PLAYER_CAN_TRAVEL_TO_FIRST_WAYPOINT";
  public const string PLAYER_TAP_ON_ENEMY = "PLAYER_TAP_ON_ENEMY";
  public const string PLAYER_TAP_AWAY_FROM_ENEMY = "PLAYER_TAP_AWAY_FROM_ENEMY";
  public const string TUTORIAL_ENDED = "TUTORIAL_ENDED";
  public const string PLAYER_OPEN_HERO_PANEL = "PLAYER_OPEN_HERO_PANEL";
  public const string PLAYER_TAP_EDIT_HERO = "PLAYER_TAP_EDIT_HERO";
  public const string PLAYER_TAP_CHANGE_FACE = "PLAYER_TAP_CHANGE_FACE";
  public const string PLAYER_TAP_DONE_EDIT_HERO = "PLAYER_TAP_DONE_EDIT_HERO";
  public const string PLAYER_CLOSES_PANELS = "PLAYER_CLOSES_PANELS";
  /// <summary>
  /// Buying an iron chest is split into a tap event and a separate confirm event.
  /// </summary>
  public const string PLAYER_TAP_BUY_IRON_CHEST = "PLAYER_TAP_BUY_IRON_CHEST";
  public const string PLAYER_TAP_CONFIRM_BUY_IRON_CHEST = "PLAYER_TAP_CONFIRM_BUY_IRON_CHEST";
  public const string PLAYER_UPGRADES_INVENTORY = "PLAYER_UPGRADES_INVENTORY";
  public const string PLAYER_TAP_OPEN_UNIT_INFO = "PLAYER_TAP_OPEN_UNIT_INFO";
  public const string PLAYER_TAP_CLOSE_UNIT_INFO = "PLAYER_TAP_CLOSE_UNIT_INFO";
  public const string PLAYER_NOT_LEVEL_UP = "PLAYER_NOT_LEVEL_UP";
  public const string PLAYER_UNLOCK_STORY_QUEST = "PLAYER_UNLOCK_STORY_QUEST";
  public const string PLAYER_OPENS_TEAM_MENU = "PLAYER_OPENS_TEAM_MENU";
  /// <summary>
  /// Battle outcomes are two separate events, won and lost, rather than one event carrying a result
  /// value.
  /// </summary>
  public const string PLAYER_BATTLE_WON = "PLAYER_BATTLE_WON";
  public const string PLAYER_BATTLE_LOST = "PLAYER_BATTLE_LOST";
}
