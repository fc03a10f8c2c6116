using System;
using UnityEngine;

/// <summary>
/// One member of a crew, the hero or a unit, known by its unit type.
/// </summary>
[Serializable]
public class CrewUnitData
{
    [SerializeField] private int typeId;
    private UnityEventInt onUnitTypeIdChanged = new UnityEventInt();

    public int TypeId
    {
        get { return typeId; }
        set
        {
            // Only a real change is announced.
            if (typeId != value)
            {
                typeId = value;
                onUnitTypeIdChanged.Invoke(typeId);
            }
        }
    }

    public UnityEventInt OnUnitTypeIdChanged
    {
        get { return onUnitTypeIdChanged; }
    }
}
