#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace QuestMessages {

  #region Enums
  /// <summary>Represents the actions that complete or progress a task within a quest</summary>
  public enum QuestTaskType {
    /// <summary>
    /// Unknown is zero, so a task whose type was never set is not mistaken for an action. Real task
    /// types start at one, with Auto.
    /// </summary>
    [pbr::OriginalName("QUEST_TASK_TYPE_UNKNOWN")] Unknown = 0,
    /// <summary>Special task type for instantly completing a quest task no matter the count needed (primarily used in tutorials only)</summary>
    [pbr::OriginalName("AUTO")] Auto = 1,
    /// <summary>Action Task - Requires completion of a battle against a certain type of opponent</summary>
    [pbr::OriginalName("BATTLE_OPPONENT_TYPE")] BattleOpponentType = 2,
    /// <summary>Action Task - Requires completion of a battle with a certain unit equipped in the army</summary>
    [pbr::OriginalName("BATTLE_UNIT_USED")] BattleUnitUsed = 3,
    /// <summary>Action Task - Requires completion of a battle on a certain location</summary>
    [pbr::OriginalName("BATTLE_LOCATION")] BattleLocation = 4,
    /// <summary>Action Task - Requires completion of a battle with a certain battle type (such as singleplayer or multiplayer)</summary>
    [pbr::OriginalName("BATTLE_BATTLE_TYPE")] BattleBattleType = 5,
    /// <summary>Action Task - Requires the killing of a certain unit during battles</summary>
    [pbr::OriginalName("KILL_UNIT")] KillUnit = 6,
    /// <summary>Action Task - Requires you to pick up a certain amount of items from the world map</summary>
    [pbr::OriginalName("PICK_UP_ITEMS")] PickUpItems = 7,
    /// <summary>Action Task - Requires the travel of a certain distance while on the world map</summary>
    [pbr::OriginalName("TRAVEL")] Travel = 8,
    /// <summary>Action Task - Require certain waypoints to be triggered</summary>
    [pbr::OriginalName("TRIGGER_WAYPOINT")] TriggerWaypoint = 9,
    /// <summary>Action Task - Requires access to the main menu</summary>
    [pbr::OriginalName("ACCESS_MENU")] AccessMenu = 10,
    /// <summary>Action Task - Requires a certain unit to be equipped in a loadout</summary>
    [pbr::OriginalName("EQUIP_UNIT_TO_LOADOUT")] EquipUnitToLoadout = 11,
    /// <summary>Action Task - Requires a certain item on the hero to be equipped</summary>
    [pbr::OriginalName("EQUIP_HERO_ITEM")] EquipHeroItem = 12,
    /// <summary>Action Task - Require the purchase of items</summary>
    [pbr::OriginalName("BUY_ITEM")] BuyItem = 13,
    /// <summary>Action Task - Require the summoning of units in a battle</summary>
    [pbr::OriginalName("SUMMON_UNITS")] SummonUnits = 14,
    /// <summary>Action Task - Require the use of a spells in a battle</summary>
    [pbr::OriginalName("USE_SPELL")] UseSpell = 15,
    /// <summary>Action Task - Require the collecting of resources from the home base</summary>
    [pbr::OriginalName("COLLECT_RESOURCE_FROM_BASE")] CollectResourceFromBase = 16,
    /// <summary>Action Task - Require the completion of quests</summary>
    [pbr::OriginalName("COMPLETE_QUESTS")] CompleteQuests = 17,
    /// <summary>Action Task - Require the adding of a friend</summary>
    [pbr::OriginalName("ADD_FRIEND")] AddFriend = 18,
    /// <summary>Action Task - Require joining a clan</summary>
    [pbr::OriginalName("JOIN_CLAN")] JoinClan = 19,
    /// <summary>Action Task - Require using emojis in a battle</summary>
    [pbr::OriginalName("USE_EMOJI")] UseEmoji = 20,
    /// <summary>Action Task - Require level up of a certain unit for the hero</summary>
    [pbr::OriginalName("LEVEL_UP_HERO")] LevelUpHero = 21,
    /// <summary>Action Task - Require level up of a certain unit in any loadout without a specifc hero</summary>
    [pbr::OriginalName("LEVEL_UP_UNIT")] LevelUpUnit = 22,
    /// <summary>Action Task - Require to enchant an item of the hero</summary>
    [pbr::OriginalName("ENCHANT_HERO_ITEM")] EnchantHeroItem = 23,
    /// <summary>
    /// Values 24 to 26 have no summary of their own; only their names describe them.
    /// </summary>
    [pbr::OriginalName("LEVEL_UP_RESOURCE_MINE")] LevelUpResourceMine = 24,
    [pbr::OriginalName("LEVEL_UP_HERO_SHRINE")] LevelUpHeroShrine = 25,
    /// <summary>
    /// FacebookConnect (26) and SocialConnect (31) are separate values, so code that matches one
    /// does not match the other.
    /// </summary>
    [pbr::OriginalName("FACEBOOK_CONNECT")] FacebookConnect = 26,
    /// <summary>Ui task types</summary>
    [pbr::OriginalName("BUTTON_PRESS")] ButtonPress = 27,
    /// <summary>Action Task - Causes a task to be completed immediately when the LocalPlayer touches a collectible on map. This works by manually setting the required amount to match the current progress when a question mark resource is collected. This does mean that a quest cannot depend on the collection of resources as well AND require another thing to be done in a specified quest.</summary>
    [pbr::OriginalName("COLLECT_COLLECTIBLE")] CollectCollectible = 28,
    [pbr::OriginalName("BATTLE_NPC_TYPE")] BattleNpcType = 29,
    /// <summary>
    /// BattleNpcId (30) sits beside BattleNpcType (29) and BattleOpponentType (2). Each has its own
    /// number, so a handler for one does not cover the others.
    /// </summary>
    [pbr::OriginalName("BATTLE_NPC_ID")] BattleNpcId = 30,
    [pbr::OriginalName("SOCIAL_CONNECT")] SocialConnect = 31,
    /// <summary>
    /// New task types go after WatchVideoAd with fresh numbers. A peer that receives a value it
    /// does not know keeps it as a bare integer that matches no member here, so switches over this
    /// enum need a default branch.
    /// </summary>
    [pbr::OriginalName("WATCH_VIDEO_AD")] WatchVideoAd = 32,
  }

  #endregion

}

#endregion Designer generated code
