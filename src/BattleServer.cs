/*
 * Exposes the battle updates that the game server pushes (unit spawns, damage taken, spell HP
 * changes) as observables read from the game's connection.
 */
using LootMessages;
using SpellEffectMessages;

/// <summary>The battle service, through the game's server connection.</summary>
public class BattleServer : IBattleServer
{
    public BattleServer(GameServer gameServer)
    {
        // Each stream is fetched once here, and every read of its property returns that same
        // object.
        OnUnitSpawn = gameServer.OnUpdate<UnitSpawnMessage>();
        OnUnitTakeDamage = gameServer.OnUpdate<UnitTookDamageMessage>();
        OnSpellModifyHP = gameServer.OnUpdate<SpellModifyHPMessage>();
    }

    public UniRx.IObservable<UnitSpawnMessage> OnUnitSpawn { get; }
    public UniRx.IObservable<UnitTookDamageMessage> OnUnitTakeDamage { get; }
    public UniRx.IObservable<SpellModifyHPMessage> OnSpellModifyHP { get; }
}
