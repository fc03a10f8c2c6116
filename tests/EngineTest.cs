using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the stand-in engine afresh, since the engine's scene is shared state.</summary>
public abstract class EngineTest : IDisposable
{
    protected EngineTest()
    {
        StandInHostLoop.Reset();
    }

    public void Dispose()
    {
        StandInHostLoop.Reset();
    }

    /// <summary>Steps the engine, a millisecond apart, until the condition holds (replies from the server stand-in take real time).</summary>
    protected static void StepUntil(Func<bool> condition) => Assert.True(StandInHostLoop.StepUntil(condition, 1000, 1));

    /// <summary>An inactive root to build a scene under; activate it once its fields are set.</summary>
    protected static GameObject Scene() => SceneObject("Scene", null, false);

    /// <summary>An inactive root holding the start object, as the scene has it: GameData loads the data files in its Awake.</summary>
    protected static GameObject StartScene()
    {
        var scene = Scene();
        SceneObject("GameData", scene, true, typeof(GameData), typeof(GameDataSprites));
        return scene;
    }

    protected static GameObject SceneObject(string name, GameObject parent, bool active = true, params Type[] components)
    {
        var go = new GameObject(name, components);
        go.SetActive(active);
        if (parent != null)
            go.transform.SetParent(parent.transform, false);
        return go;
    }
}
