using Mr.Fork;
using UnityEngine;
using Xunit;

public class WorldUiTests : EngineTest
{
    /// <summary>A character as the game's spawner makes it: set up inactive, then activated so it registers itself.</summary>
    private static Character Spawn(CharacterRuntimeDictionary characters, string instanceId, bool isEnemy = false, params System.Type[] childComponents)
    {
        var go = SceneObject(instanceId, null, false);
        var character = go.AddComponent<Character>()
            .SetField("instanceId", instanceId).SetField("isEnemy", isEnemy).SetField("characters", characters);
        if (childComponents.Length > 0)
            SceneObject("Model", go, true, childComponents);
        go.SetActive(true);
        return character;
    }

    [Fact]
    public void VillagerPortraitReplacesTheModelResetsItsPoseAndStopsTheTilt()
    {
        var characters = ScriptableObject.CreateInstance<CharacterRuntimeDictionary>();
        SceneObject("Camera", null, true, typeof(Camera)).transform.position = new Vector3(0, 0, -10);
        var first = Spawn(characters, "villager1", false, typeof(TiltToLookAtCamera));
        var second = Spawn(characters, "villager2", false, typeof(TiltToLookAtCamera));
        second.transform.position = new Vector3(5, 0, 0);
        var scene = Scene();
        var holder = SceneObject("Holder", scene);
        var portrait = SceneObject("Portrait", scene).AddComponent<VillagerPortrait>()
            .SetField("villageHolder", holder.transform).SetField("characters", characters);
        scene.SetActive(true);

        portrait.RenderVillager("villager1");
        portrait.RenderVillager("villager2");
        StandInHostLoop.Step();

        Assert.Equal(1, holder.transform.childCount);
        var model = holder.transform.GetChild(0);
        Assert.Equal("villager2(Clone)", model.name);
        Assert.Equal(Vector3.zero, model.localPosition);
        var tilt = model.GetComponentInChildren<TiltToLookAtCamera>();
        Assert.False(tilt.enabled);
        Assert.Equal(Quaternion.identity, tilt.transform.rotation);
        Assert.NotEqual(Quaternion.identity, second.GetComponentInChildren<TiltToLookAtCamera>().transform.rotation);
        Assert.Same(second, characters.Get("villager2"));

        portrait.RenderVillager("nobody");
        Assert.Same(model, holder.transform.GetChild(0));
        Object.Destroy(model.gameObject);
        Assert.Same(second, characters.Get("villager2"));
    }
}
