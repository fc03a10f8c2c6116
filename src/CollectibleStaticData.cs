/*
 * Holds per-collectible display and spawn data loaded from local game data editor records, keyed
 * by integer id, plus two category tables: category names to child tags, and tags to collectible
 * ids. Initialize builds the id table and the category-to-child-tag table from local records.
 * InitializeWithServerData then puts server tags onto collectibles already in the id table and
 * rebuilds the tag-to-id index, so it must run after Initialize. Lookups through Get, GetCategory
 * and GetAllAvailableInCategory log an error on an unknown key and return a shared default
 * instance or null.
 */
#define DEBUGLOG
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using GameDataEditor;
using Google.Protobuf.Collections;

public class CollectibleStaticData
{
	public string NameKey         { get { return nameKey; } }
    /// <summary>
    /// Looks the sprite up again on every access rather than caching it, and returns null when the
    /// sprite registry has no instance.
    /// </summary>
    public Sprite Icon            { get {  if (null == GameDataSprites.Instance) { DebugHelper.LogError("Invalid GameDataSprites."); return null; } return GameDataSprites.Instance.Get(iconName); } }
    public Sprite IconGroup       { get {  if (null == GameDataSprites.Instance) { DebugHelper.LogError("Invalid GameDataSprites."); return null; } return GameDataSprites.Instance.Get(iconGroupName); } }
	public string PoolID          { get { return poolId; } }
	public IList<int> SpawnGroups { get { return spawnGroups; } }
    public IList<string> Tags     { get { return tags; } }

    /// <summary>
    /// Stores the given list itself, so later changes the caller makes to that list show through
    /// Tags.
    /// </summary>
    public void SetTags(List<string> tags) { this.tags = tags; }

	public CommonMessages.ItemRarity Rarity { get { return rarity; } }

    /// <summary>
    /// These defaults stay in effect for any field whose source string is empty. They are all that
    /// the parameterless constructor and the invalid fallback instance carry.
    /// </summary>
    private string nameKey         = LocalizationEditor.LEKeys.collectible_invalid_name;
	private string iconName        = "collectible_icon_unknown";
    private string iconGroupName   = "collectible_icon_unknown";
    private string poolId          = "collectible_pool_placeholder";
	private List<int> spawnGroups  = new List<int>();
	private List<string> tags      = new List<string>();
	private CommonMessages.ItemRarity rarity = CommonMessages.ItemRarity.Common;

	public CollectibleStaticData()
	{
	}

    public CollectibleStaticData(GameDataEditor.GDEcollectible_clientData collectibleClientData)
	{
        if (string.Empty == collectibleClientData.name_key)
		{
            DebugHelper.LogError("Invalid nameKey");
        }
		else
		{
            nameKey = collectibleClientData.name_key;
        }

        if (string.Empty == collectibleClientData.icon)
		{
            DebugHelper.LogError("Invalid iconName");
        }
		else
		{
            iconName = collectibleClientData.icon;
        }

        if (string.Empty == collectibleClientData.pool_id)
		{
            DebugHelper.LogError("Invalid poolId");
        }
		else
		{
            poolId = collectibleClientData.pool_id;
        }

        // There is no empty check here, and the record's own list becomes this object's list.
        spawnGroups = collectibleClientData.spawn_group_id;

        if (string.Empty == collectibleClientData.icon_group)
        {
            DebugHelper.LogError("Invalid icon_group");
        }
        else
        {
            iconGroupName = collectibleClientData.icon_group;
        }

        if (string.Empty == collectibleClientData.rarity)
        {
            DebugHelper.LogError("Invalid rarity");
        }
        else
        {
            // Enum.Parse is case-sensitive and throws if the text names no ItemRarity member.
            rarity = (CommonMessages.ItemRarity)Enum.Parse(typeof(CommonMessages.ItemRarity), collectibleClientData.rarity);
        }
    }

    /// <summary>
    /// Every unknown id gets the same single default instance, not a fresh one.
    /// </summary>
    public static CollectibleStaticData Get(int id)
	{
		CollectibleStaticData collectibleStaticData;

		if (idToCollectibleData.TryGetValue(id, out collectibleStaticData))
		{
			return collectibleStaticData;
		}

		DebugHelper.LogError(null, "Invalid collectible id {0}", id);
		return invalidCollectibleStaticData;
	}

    public static List<string> GetCategory(string id)
    {
        List<string> categories;

        if (collectiblesCategoryData.TryGetValue(id, out categories))
        {
            return categories;
        }

        DebugHelper.LogError(null, "Invalid collectible category id {0}", id);
        return null;
    }

    public static List<int> GetAllAvailableInCategory(string category)
    {
        List<int> results;

        if (categoryToIds.TryGetValue(category, out results))
        {
            return results;
        }

        DebugHelper.LogError(null, "Invalid collectible category id {0}", category);
        return null;
    }

    public static void InitializeWithServerData(MapField<int, CollectibleMessages.CollectibleStaticData> data)
	{
		// Only the server-side tables are reset here. Local data built by Initialize is kept, and
		// its tags are overwritten below.
		idToCollectibleMessages.Clear();
		categoryToIds.Clear();

		foreach (var pair in data)
		{
			// Server entries whose ids were not loaded locally are skipped, so they get no tags
			// and appear in no category.
			if (idToCollectibleData.ContainsKey(pair.Key))
			{
				var tags = pair.Value.Tags.ToList();
				idToCollectibleData[pair.Key].SetTags(tags);

				foreach (var category in tags)
				{
					if (!categoryToIds.ContainsKey(category))
					{
						categoryToIds[category] = new List<int>();
					}

					// A tag listed twice for one id adds that id twice. For example, tags [a, a]
					// for id 5 give categoryToIds[a] = [5, 5].
					categoryToIds[category].Add(pair.Key);
				}
			}
		}
	}

    public static void Initialize()
    {
        // categoryToIds is not cleared here, so ids indexed by an earlier server init remain until
        // InitializeWithServerData runs again.
        idToCollectibleData.Clear();
        collectiblesCategoryData.Clear();

        // Local data.
        List<GDEcollectible_clientData> collectibleClientData = GDEDataManager.GetAllItems<GDEcollectible_clientData>();
        List<GDEcollectible_category_clientData> collectibleCategoryClientData = GDEDataManager.GetAllItems<GDEcollectible_category_clientData>();

        foreach (GDEcollectible_clientData data in collectibleClientData)
        {
            int id = data.id;

            DebugHelper.Assert(null, !idToCollectibleData.ContainsKey(id), "Duplicate collectible id {0}", id);
            // When two records share an id, the first record wins after the assert reports the
            // duplicate.
            if (idToCollectibleData.ContainsKey(id))
                continue;

            idToCollectibleData.Add(id, new CollectibleStaticData(data));
        }

        foreach (GDEcollectible_category_clientData data in collectibleCategoryClientData)
        {
            string id = data.name_key;

            DebugHelper.Assert(null, !collectiblesCategoryData.ContainsKey(id), "Duplicate collectible category id {0}", id);
            if (collectiblesCategoryData.ContainsKey(id))
                continue;

            // The record's child tag list is stored directly, and GetCategory hands out that same
            // list.
            collectiblesCategoryData.Add(id, data.child_tags);
        }
    }

    private static Dictionary<int, CollectibleStaticData> idToCollectibleData = new Dictionary<int, CollectibleStaticData>();
	private static Dictionary<int, CollectibleMessages.CollectibleStaticData> idToCollectibleMessages = new Dictionary<int, CollectibleMessages.CollectibleStaticData>();
	private static Dictionary<string, List<int>> categoryToIds = new Dictionary<string, List<int>>();
	private static Dictionary<string, List<string>> collectiblesCategoryData = new Dictionary<string, List<string>>();
	/// <summary>
	/// Built with the parameterless constructor, so it carries only the field defaults.
	/// </summary>
	private static CollectibleStaticData invalidCollectibleStaticData = new CollectibleStaticData();
}
