/*
 * Keeps static lookups of spell display data, built from game data entries and keyed by spell id,
 * plus a separate map of SpellInfo objects that callers add. Initialize must run before Get or
 * GetSpellsInBook return real entries. Get falls back to a shared placeholder for unknown ids. The
 * constructor copies each non-empty source field and otherwise keeps the invalid defaults.
 */
using System.Collections.Generic;
using GameDataEditor;
using SpellEffectMessages;
using UnityEngine;

public class SpellStaticData
{
    /// <summary>
    /// Filled only by Initialize; when ids repeat, the first entry is kept.
    /// </summary>
    private static Dictionary<int, SpellStaticData> idToSpellData
        = new Dictionary<int, SpellStaticData>();

    /// <summary>
    /// Built with the private constructor, so every field keeps its invalid default; Get returns
    /// this single shared instance for any unknown id.
    /// </summary>
    private static SpellStaticData invalidSpellStaticData = new SpellStaticData();

    /// <summary>
    /// Filled only through AddSpellInfo; Initialize does not clear it.
    /// </summary>
    private static Dictionary<int, SpellInfo> idToSpellInfo
        = new Dictionary<int, SpellInfo>();

    /// <summary>
    /// These defaults remain whenever the matching source field is empty, and are what the
    /// placeholder exposes.
    /// </summary>
    private string nameKey = LocalizationEditor.LEKeys.spell_name_invalid; // Not Set
    private string descKey = LocalizationEditor.LEKeys.spell_name_invalid; // Not Set
    private string iconName = "spell_invalid"; // Not Set
    private string poolId = "effect_invalid"; // Not Set
    private string spellPoolId = "effect_invalid"; // Not Set
    private bool isInSpellBook = false;

    public string NameKey
    {
        get { return nameKey; }
    }

    public string DescriptionKey
    {
        get { return descKey; }
    }

    public Sprite Icon
    {
        get
        {
            // The sprite is looked up on every access, so the result is null when the sprite
            // registry instance is missing.
            if (null == GameDataSprites.Instance)
            {
                DebugHelper.LogError("Invalid GameDataSprites.");
                return null;
            }

            return GameDataSprites.Instance.Get(iconName);
        }
    }

    public string PoolID
    {
        get { return poolId; }
    }

    public string SpellPoolId
    {
        get { return spellPoolId; }
    }

    public bool IsInSpellBook
    {
        get { return isInSpellBook; }
    }

    private SpellStaticData()
    {
    }

    public SpellStaticData(GDEspell_clientData spellClientData)
    {
        // For each field, an empty value logs an error and leaves the default in place instead of
        // copying it.
        if (string.Empty == spellClientData.name_key)
            DebugHelper.LogError("Invalid nameKey");
        else
            nameKey = spellClientData.name_key;

        if (string.Empty == spellClientData.description_01_key)
            DebugHelper.LogError("Invalid description Key");
        else
            descKey = spellClientData.description_01_key;

        if (string.Empty == spellClientData.icon)
            DebugHelper.LogError("Invalid iconName");
        else
            iconName = spellClientData.icon;

        if (string.Empty == spellClientData.pool_id)
            DebugHelper.LogError("Invalid poolId");
        else
            poolId = spellClientData.pool_id;

        if (string.Empty == spellClientData.spell_pool_id)
            DebugHelper.LogError("Invalid spellPoolId");
        else
            spellPoolId = spellClientData.spell_pool_id;

        // Any nonzero value counts as in the book, so both 1 and 2 give true.
        isInSpellBook = spellClientData.in_spell_book != 0;
    }

    public static SpellStaticData Get(int id)
    {
        SpellStaticData data;
        // A miss, including a call made before Initialize, logs an error and returns the
        // placeholder rather than null.
        if (idToSpellData.TryGetValue(id, out data))
            return data;

        DebugHelper.LogError(null, "Invalid spell id {0}", id);
        return invalidSpellStaticData;
    }

    public static void Initialize()
    {
        // Clearing first makes a repeated call rebuild the map instead of adding to it.
        idToSpellData.Clear();

        List<GDEspell_clientData> allSpell = GDEDataManager.GetAllItems<GDEspell_clientData>();
        foreach (GDEspell_clientData spell in allSpell)
        {
            int id = spell.id;
            // The assert reports a duplicate, and the check below then skips it so Add does not
            // throw.
            DebugHelper.Assert(null, !idToSpellData.ContainsKey(id), "Duplicate spell id {0}", id);
            if (idToSpellData.ContainsKey(id))
                continue;

            idToSpellData.Add(id, new SpellStaticData(spell));
        }
    }

    public static SpellInfo GetSpellInfo(int spellId)
    { 
        SpellInfo spellInfo;
        // Unlike Get, a miss here returns null, so callers must check the result.
        if (idToSpellInfo.TryGetValue(spellId, out spellInfo))
            return spellInfo;

        DebugHelper.LogError(null, "Invalid spell id {0}", spellId);
        return null;
    }

    public static void AddSpellInfo(int id, SpellInfo spellInfo)
    {
        // The first SpellInfo registered for an id wins, and later calls for the same id are
        // ignored.
        if (!idToSpellInfo.ContainsKey(id))
            idToSpellInfo.Add(id, spellInfo);
    }

    public static List<int> GetSpellsInBook()
    {
        List<int> spells = new List<int>();
        // The ids come back in dictionary enumeration order, which is not sorted by id.
        foreach (KeyValuePair<int, SpellStaticData> kvPair in idToSpellData)
        {
            if (kvPair.Value.IsInSpellBook)
            {
                spells.Add(kvPair.Key);
            }
        }

        return spells;
    }
}
