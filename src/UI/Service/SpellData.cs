using System;
using Google.Protobuf.Collections;
using SpellEffectMessages;

namespace UI.Service
{
    /// <summary>
    /// A spell as the player holds it: its type, level and whether it is still locked, with the
    /// ability and effects the server gave for it.
    /// </summary>
    [Serializable]
    public class SpellData
    {
        public SpellData(int typeId, int level, bool locked)
        {
            TypeId = typeId;
            Level = level;
            IsLocked = locked;
        }

        public int TypeId { get; set; }
        public int Level { get; set; }
        public bool IsLocked { get; set; }

        public BattleAbilityData AbilityData { get; private set; }
        public MapField<int, BattleEffectData> EffectList { get; private set; }
        public int EffectLevel { get; private set; }

        public void SetAbilityData(BattleAbilityData abilityData)
        {
            AbilityData = abilityData;
        }

        public void SetEffectInformation(MapField<int, BattleEffectData> effectList, int level)
        {
            EffectList = effectList;
            EffectLevel = level;
        }
    }
}
