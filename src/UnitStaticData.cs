using System.Collections.Generic;
using GameDataEditor;
using UnityEngine;

/// <summary>
/// Static data of one unit type: its name key, its portraits on the player's and on the enemy's
/// side, and whether the player keeps it in the inventory.
/// </summary>
public class UnitStaticData : Data.ItemStaticData<UnitStaticData>
{
    private static UnitStaticData invalidUnitStaticData = new UnitStaticData("unit_name_invalid", "unit_portrait_invalid", "unit_portrait_invalid", false);

    private string portraitEnemyName;
    private bool isInventory;

    public Sprite Portrait { get { return Icon; } }

    public Sprite PortraitEnemy { get { return GetSprite(portraitEnemyName); } }

    public bool IsInventory { get { return isInventory; } }

    private UnitStaticData(string nameKey, string portraitName, string portraitEnemyName, bool isInventory) : base(nameKey, portraitName)
    {
        this.portraitEnemyName = portraitEnemyName;
        this.isInventory = isInventory;
    }

    public static UnitStaticData Get(int unitTypeId)
    {
        return Get(unitTypeId, invalidUnitStaticData);
    }

    public static IEnumerable<int> GetUnitsInInventory()
    {
        foreach (KeyValuePair<int, UnitStaticData> kvPair in idToData)
        {
            if (kvPair.Value.IsInventory)
                yield return kvPair.Key;
        }
    }

    public static void Initialize()
    {
        Initialize(GDEDataManager.GetAllItems<GDEunit_clientData>(), unit => unit.id,
            unit => new UnitStaticData(unit.name_key, unit.portrait, unit.portrait_enemy, unit.is_inventory));
    }
}
