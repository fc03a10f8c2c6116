/*
 * Tracks each unit's health from battle server messages and mirrors it into two summed sliders,
 * one for the player side and one for the enemy side, plus an optional bar for each unit. OnEnable
 * resets the sliders and health maps and subscribes to the spawn, damage and spell HP streams;
 * OnDisable drops those subscriptions. A spawn records the unit's health and side, adds its health
 * to its side's slider, then starts a coroutine that waits for the character before creating its
 * bar. Damage and spell messages carry absolute hit points: the change from the stored value moves
 * the side slider, recolors it and updates the unit's bar if one exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Manages battle health bars.
/// </summary>
public class BattleHealthUIManager : MonoBehaviour
{
    [SerializeField] private Slider playerHealthSlider;
    [SerializeField] private Slider enemyHealthSlider;
    /// <summary>
    /// Normalized fill below which the fill color blends toward minHealthColor; it is also the
    /// divisor of the blend factor in UpdateHealthColor.
    /// </summary>
    [SerializeField] private float transitionColorThreshold = 0.25f;
    [SerializeField] private Color maxHealthColor;
    [SerializeField] private Color minHealthColor;
    [SerializeField] private GameObject battleHealthBarTemplate;

    private IBattleServer battleServer;
    /// <summary>
    /// Keyed by PlayerId and filled only by OnUnitSpawn, so a second spawn with the same id throws
    /// from Add.
    /// </summary>
    private Dictionary<string, UnitHealthData> unitHealthMap = new Dictionary<string, UnitHealthData>();
    /// <summary>
    /// Read with the indexer by the damage and spell handlers, so a message for an id never spawned
    /// since the last enable throws KeyNotFoundException.
    /// </summary>
    private Dictionary<string, bool> isPlayerMap = new Dictionary<string, bool>();

    [SerializeField] private CharacterRuntimeDictionary characters;
    /// <summary>
    /// Not cleared in OnEnable; entries leave only through OnCharacterDespawned.
    /// </summary>
    private Dictionary<string, BattleUnitHealthBar> instanceIdToBattleHealthBar = new Dictionary<string, BattleUnitHealthBar>();

    [SerializeField] private bool isShowPlayerUnitHealthBar = true;
    private CompositeDisposable disposableServices = new CompositeDisposable();

    void Awake()
    {
    }

    /// <summary>
    /// Runs over several frames, so health messages that arrive during the wait update only the
    /// side slider until the bar is registered.
    /// </summary>
    private IEnumerator DoOnUnitSpawn(LootMessages.UnitSpawnMessage message)
    {
        string instanceId = message.PlayerId;

        // await characters.Get()
        Character character = null;
        // Polls once per frame until the character is registered under the message's id.
        while (character == null)
        {
            character = this.characters.Get(message.PlayerId);

            yield return null;
        }

        // await character.Director.initCompleted for any dependents with init
        var director = character.gameObject.GetComponentInChildren<CharacterDirector>(true);
        if (director)
        {
            while (!director.initCompleted)
                yield return null;
        }

        // Hidden player bars still count toward the player slider, which OnUnitSpawn already
        // updated.
        if (!isShowPlayerUnitHealthBar && !character.IsEnemy) yield break;

        if (this.instanceIdToBattleHealthBar.ContainsKey(instanceId))
        {
            DebugHelper.LogError(this.gameObject, "Battle health bars already contain instance id {0}", instanceId);
            yield break;
        }

        var battleHealthBarTransform = this.SpawnBattleHealthBar();
        if (null == battleHealthBarTransform) { yield break; }
        var battleUnitHealthBar = battleHealthBarTransform.GetComponent<BattleUnitHealthBar>();
        if (null == battleUnitHealthBar)
        {
            DebugHelper.LogError("battleUnitHealthBar not found.", this.gameObject);
            yield break;
        }

        UnitHealthData unitHealthData;
        // The entry is shared by reference with the damage handlers, so a bar created late starts
        // at the current health rather than the spawn health.
        if (this.unitHealthMap.TryGetValue(instanceId, out unitHealthData))
        {
            battleUnitHealthBar.SetupBattleUnitHealthBar(character, character.IsEnemy, unitHealthData.CurrentHealth, unitHealthData.MaxHealth);
        }

        // Registering the bar lets later damage and spell messages reach it through SetValue.
        this.instanceIdToBattleHealthBar.Add(instanceId, battleUnitHealthBar);
    }

    private void OnUnitSpawn(LootMessages.UnitSpawnMessage message)
    {
        UnitHealthData unitHealthData = new UnitHealthData(message.Health, message.Health);
        this.unitHealthMap.Add(message.PlayerId, unitHealthData);

        var healthBar = message.IsPlayer ? this.playerHealthSlider : this.enemyHealthSlider;
        // The slider holds the sum for its side: player units of 100 and 50 give maxValue 150 and
        // value 150. Raising maxValue first keeps value from being clamped to the old maximum.
        healthBar.maxValue += message.Health;
        healthBar.value += message.Health;

        this.isPlayerMap.Add(message.PlayerId, message.IsPlayer);

        StartCoroutine(DoOnUnitSpawn(message));
    }

    private void OnUnitTakeDamage(LootMessages.UnitTookDamageMessage message)
    {
        var instanceId = message.UnitPlayerId;
        var isPlayer = this.isPlayerMap[instanceId];
        var unitHealthData = this.unitHealthMap[message.UnitPlayerId];
        // Stored 80 and message 50 give a difference of 30, lowering the side slider by 30; a heal
        // gives a negative difference and raises it.
        float hitpointsDiff = unitHealthData.CurrentHealth - message.HitPoints;
        unitHealthData.CurrentHealth = message.HitPoints;

        var healthBar = isPlayer ? this.playerHealthSlider : this.enemyHealthSlider;
        healthBar.value -= hitpointsDiff;

        this.UpdateHealthColor(healthBar);

        BattleUnitHealthBar battleUnitHealthBar;
        // Units without a bar, such as hidden player units, change only the side slider.
        if (this.instanceIdToBattleHealthBar.TryGetValue(instanceId, out battleUnitHealthBar))
        {
            battleUnitHealthBar.SetValue(unitHealthData.CurrentHealth, unitHealthData.MaxHealth);
        }
    }

    private Transform SpawnBattleHealthBar()
    {
        var battleHealthBarTransform = Instantiate(this.battleHealthBarTemplate, Vector3.zero, Quaternion.identity).transform;

        if (null == battleHealthBarTransform)
        {
            DebugHelper.LogError("No more battle health bar in pool.", this.gameObject);
            return null;
        }

        // Passing false keeps the template's local position, rotation and scale under this
        // transform instead of preserving its world placement.
        battleHealthBarTransform.SetParent(this.transform, false);
        battleHealthBarTransform.rotation = Quaternion.identity;

        return battleHealthBarTransform;
    }

    private void OnEnable()
    {
        // Zeroing the range also clamps the slider value to 0, so the totals and the health
        // entries rebuild from spawns after each enable.
        this.playerHealthSlider.maxValue = this.playerHealthSlider.minValue = 0;
        this.enemyHealthSlider.maxValue = this.enemyHealthSlider.minValue = 0;
        this.unitHealthMap.Clear();
        this.isPlayerMap.Clear();

        this.battleServer = GameServer.Instance.GetBattleServer();
        if (null == this.battleServer)
        {
            DebugHelper.LogError("BattleServer not found.", this.gameObject);
            return;
        }

        // Disposing earlier subscriptions first keeps a repeated enable from handling each message
        // twice.
        this.disposableServices.Clear();
        this.battleServer.OnUnitSpawn
            .Subscribe(
                message => {
                    this.OnUnitSpawn(message);
                },
                error => DebugHelper.LogError(this.gameObject, "BattleServer.OnUnitSpawn error: {0}", error))
            .AddTo(this.disposableServices);

        this.battleServer.OnUnitTakeDamage
            .Subscribe(
                message => {
                    this.OnUnitTakeDamage(message);
                },
                error => DebugHelper.LogError(this.gameObject, "OnUnitTookDamage error: {0}", error))
            .AddTo(this.disposableServices);

        this.battleServer.OnSpellModifyHP.Subscribe(
            x => this.OnSpellModifyHp(x)
        ).AddTo(this.disposableServices);
    }

    private void OnDisable()
    {
        this.disposableServices.Clear();
    }

    /// <summary>
    /// Follows the same path as OnUnitTakeDamage, so both message types keep the side total and the
    /// per-unit bars in step.
    /// </summary>
    private void OnSpellModifyHp(SpellEffectMessages.SpellModifyHPMessage message)
    {
        var instanceId = message.UnitPlayerId;
        var isPlayer = this.isPlayerMap[instanceId];
        var unitHealthData = this.unitHealthMap[message.UnitPlayerId];
        float hitpointsDiff = unitHealthData.CurrentHealth - message.HitPoints;
        unitHealthData.CurrentHealth = message.HitPoints;

        var healthBar = isPlayer ? this.playerHealthSlider : this.enemyHealthSlider;
        healthBar.value -= hitpointsDiff;

        this.UpdateHealthColor(healthBar);

        BattleUnitHealthBar battleUnitHealthBar;
        if (this.instanceIdToBattleHealthBar.TryGetValue(instanceId, out battleUnitHealthBar))
        {
            battleUnitHealthBar.SetValue(unitHealthData.CurrentHealth, unitHealthData.MaxHealth);
        }
    }

    private void UpdateHealthColor(Slider healthBar)
    {
        Image fillImage = healthBar.fillRect.gameObject.GetComponent<Image>();

        // At 0.25 and a normalized value of 0.125 the blend factor is 0.5, halfway between the two
        // colors; at or above the threshold the color is left as it was.
        if (healthBar.normalizedValue < this.transitionColorThreshold)
        {
            fillImage.color = Color.Lerp(
                this.minHealthColor,
                this.maxHealthColor,
                healthBar.normalizedValue / this.transitionColorThreshold);
        }
    }

    /// <summary>
    /// Only the unit's bar is removed; its health entry and its share of the side slider stay.
    /// </summary>
    public void OnCharacterDespawned(string characterId)
    {
        BattleUnitHealthBar battleUnitHealthBar;
        if (this.instanceIdToBattleHealthBar.TryGetValue(characterId, out battleUnitHealthBar))
        {
            Destroy(battleUnitHealthBar.gameObject);
            this.instanceIdToBattleHealthBar.Remove(characterId);
        }
        else
        {
            DebugHelper.LogError(this.gameObject, "Invalid instance id {0}", characterId);
        }
    }

    /// <summary>
    /// Mutable holder; MaxHealth is fixed at spawn while CurrentHealth follows each damage or spell
    /// message.
    /// </summary>
    private class UnitHealthData
    {
        public int CurrentHealth { get; set; }
        public int MaxHealth { get; private set; }

        public UnitHealthData(int currentHealth, int maxHealth)
        {
            this.CurrentHealth = currentHealth;
            this.MaxHealth = maxHealth;
        }
    }
}
