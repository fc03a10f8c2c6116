using LootMessages;
using SpellEffectMessages;

/// <summary>The battle service: what happens to the units in a battle.</summary>
public interface IBattleServer
{
    UniRx.IObservable<UnitSpawnMessage> OnUnitSpawn { get; }
    UniRx.IObservable<UnitTookDamageMessage> OnUnitTakeDamage { get; }
    UniRx.IObservable<SpellModifyHPMessage> OnSpellModifyHP { get; }
}
