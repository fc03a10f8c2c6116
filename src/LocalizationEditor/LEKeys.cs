/*
 * Holds the localization keys as constants whose values equal their names, so code names a key by
 * identifier rather than by a string literal, and a misspelled name fails to compile. The sign-in
 * keys come in sets of three, one per provider, each with a title_ counterpart.
 */
namespace LocalizationEditor
{
	/// <summary>
	/// The keys of the localization data file that the code names; each value is the key itself.
	/// </summary>
	public static class LEKeys
	{
		public const string collectible_invalid_name = "collectible_invalid_name";
		public const string network_chat_muted = "network_chat_muted";
		public const string social_reauthenticate_apple = "social_reauthenticate_apple";
		public const string social_reauthenticate_facebook = "social_reauthenticate_facebook";
		public const string social_reauthenticate_google = "social_reauthenticate_google";
		public const string spell_name_invalid = "spell_name_invalid";
		public const string text_quest_item_qty_desc = "text_quest_item_qty_desc";
		public const string title_quest_clan_tier = "title_quest_clan_tier";
		public const string title_social_reauthenticate_apple = "title_social_reauthenticate_apple";
		public const string title_social_reauthenticate_facebook = "title_social_reauthenticate_facebook";
		public const string title_social_reauthenticate_google = "title_social_reauthenticate_google";
	}
}
