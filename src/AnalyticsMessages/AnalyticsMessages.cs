/*
 * Defines two protobuf enums for analytics messages. TutorialStep numbers the tutorial stages in
 * order from 0 to 22, and ButtonPressIdEnum identifies pressed buttons with sparse values. The
 * OriginalName attributes keep the schema's upper-case names for protobuf reflection and JSON
 * text, while the numbers are what gets serialized.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AnalyticsMessages {

  /// <summary>
  /// LINT: ALLOW_GROUPS
  /// </summary>
  public enum TutorialStep {
    /// <summary>
    /// ReadIntro is 0, so default(TutorialStep) is the first step. The numbers are serialized, so
    /// renumbering a step changes what stored or already-sent values mean.
    /// </summary>
    [pbr::OriginalName("READ_INTRO")] ReadIntro = 0,
    [pbr::OriginalName("MOVE")] Move = 1,
    [pbr::OriginalName("READ_QUEST")] ReadQuest = 2,
    [pbr::OriginalName("FOLLOW_ARROW")] FollowArrow = 3,
    [pbr::OriginalName("READ_ATTACKING_UNIT")] ReadAttackingUnit = 4,
    [pbr::OriginalName("ATTACK_FIRST_UNIT")] AttackFirstUnit = 5,
    [pbr::OriginalName("START_FIRST_BATTLE")] StartFirstBattle = 6,
    [pbr::OriginalName("SWIPE")] Swipe = 7,
    [pbr::OriginalName("CAST_SPELL")] CastSpell = 8,
    [pbr::OriginalName("END_FIRST_BATTLE")] EndFirstBattle = 9,
    [pbr::OriginalName("CLAIM_FIRST_BATTLE_REWARD")] ClaimFirstBattleReward = 10,
    [pbr::OriginalName("TAP_SIDEKICKS")] TapSidekicks = 11,
    [pbr::OriginalName("BUY_SIDEKICKS")] BuySidekicks = 12,
    [pbr::OriginalName("CLOSE_SIDEKICKS")] CloseSidekicks = 13,
    [pbr::OriginalName("ATTACK_SECOND_UNIT")] AttackSecondUnit = 14,
    [pbr::OriginalName("READ_LOADOUT")] ReadLoadout = 15,
    [pbr::OriginalName("START_SECOND_BATTLE")] StartSecondBattle = 16,
    [pbr::OriginalName("END_SECOND_BATTLE")] EndSecondBattle = 17,
    [pbr::OriginalName("CLAIM_QUEST_REWARD")] ClaimQuestReward = 18,
    [pbr::OriginalName("READ_MAP")] ReadMap = 19,
    [pbr::OriginalName("TAP_ZONE_GATE")] TapZoneGate = 20,
    [pbr::OriginalName("CREATED_CHARACTER")] CreatedCharacter = 21,
    [pbr::OriginalName("TRAVEL_TO_ZONE")] TravelToZone = 22,
  }

  /// <summary>
  /// LINT: ALLOW_GROUPS
  /// </summary>
  public enum ButtonPressIdEnum {
    /// <summary>
    /// Values are sparse (101, 201, 301). A new button needs an unused number, because changing an
    /// existing one changes what previously sent values mean.
    /// </summary>
    [pbr::OriginalName("BUTTON_PRESS_UNKNOWN")] ButtonPressUnknown = 0,
    [pbr::OriginalName("BUTTON_PRESS_BASE_SHOP")] ButtonPressBaseShop = 101,
    [pbr::OriginalName("BUTTON_PRESS_WORLD_RETURN_TO_BASE")] ButtonPressWorldReturnToBase = 201,
    [pbr::OriginalName("BUTTON_PRESS_OPEN_DISCORD")] ButtonPressOpenDiscord = 301,
  }

}

#endregion Designer generated code
