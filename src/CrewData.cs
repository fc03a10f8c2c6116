using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// A player's crew: the hero who leads it and the units it takes into battle.
/// </summary>
[Serializable]
public class CrewData
{
    [SerializeField] private CrewUnitData hero = new CrewUnitData();
    [SerializeField] private List<CrewUnitData> units = new List<CrewUnitData>();

    public CrewData()
    {
    }

    public CrewData(CommonMessages.LoadoutData loadout)
    {
        hero.TypeId = loadout.HeroTypeId;
        units = loadout.UnitTypeIds.Select(typeId => new CrewUnitData { TypeId = typeId }).ToList();
    }

    public CrewUnitData Hero
    {
        get { return hero; }
    }

    public IList<CrewUnitData> Units
    {
        get { return units.AsReadOnly(); }
    }

    /// <summary>
    /// Takes over the other crew's hero type and units. The hero object stays the same, so its
    /// listeners hear OnUnitTypeIdChanged when the type changes.
    /// </summary>
    public void SetCrew(CrewData crew)
    {
        hero.TypeId = crew.Hero.TypeId;
        units = new List<CrewUnitData>(crew.units);
    }
}
