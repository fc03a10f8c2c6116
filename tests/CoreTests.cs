/*
 * Checks the small core pieces: UnityLruCache ordering, eviction events and its duplicate-key
 * rule, the order in which GameEventCollectible calls its listeners and how listener registration
 * behaves, and ActionOnStart firing on the first frame. The listeners are built through a helper
 * that wires a UnityEvent response, and they respond only once their scene is activated.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class CoreTests : EngineTest
{
    [Fact]
    public void LruCacheEvictsTheLeastRecentlyUsedAndGetRefreshes()
    {
        // Capacity is 2. Get("a") makes "a" the most recent, so adding "c" evicts "b" rather than
        // "a".
        var cache = new UnityLruCache<string, int>(2);
        var evicted = new List<string>();
        cache.OnEviction.Subscribe(item => evicted.Add(item.Key + "=" + item.Value));
        cache.Add("a", 1);
        cache.Add("b", 2);
        Assert.Equal(1, cache.Get("a"));
        cache.Add("c", 3);
        Assert.Equal(new[] { "b=2" }, evicted);
        // A missing key yields the int default, 0, rather than throwing.
        Assert.Equal(0, cache.Get("b"));
        Assert.Equal(1, cache.Get("a"));
        Assert.Equal(3, cache.Get("c"));
    }

    [Fact]
    public void LruCacheDuplicateKeyThrowsAndLeavesTheCacheAsItWas()
    {
        var cache = new UnityLruCache<string, int>(2);
        var evicted = new List<string>();
        cache.OnEviction.Subscribe(item => evicted.Add(item.Key));
        cache.Add("a", 1);
        cache.Add("b", 2);
        // Adding an existing key throws and keeps the old value 1.
        Assert.Throws<ArgumentException>(() => cache.Add("a", 9));
        Assert.Equal(1, cache.Get("a"));
        cache.Add("c", 3);
        // The Get on "a" refreshed it, so "b" is the oldest and is the only one evicted when "c"
        // is added.
        Assert.Equal(new[] { "b" }, evicted);
    }

    /// <summary>
    /// The listener's object is active, so it responds once its scene is activated.
    /// </summary>
    private static GameEventListenerCollectible Listener(GameObject scene, GameEventCollectible gameEvent, UnityAction<Collectible> onRaised)
    {
        var response = new UnityEvent<Collectible>();
        response.AddListener(onRaised);
        return SceneObject("Listener", scene).AddComponent<GameEventListenerCollectible>()
            .SetField("gameEvent", gameEvent).SetField("response", response);
    }

    [Fact]
    public void GameEventCallsEachListenerOnceAndIgnoresASecondRegistration()
    {
        var scene = Scene();
        var gameEvent = ScriptableObject.CreateInstance<GameEventCollectible>();
        var calls = new List<string>();
        var first = Listener(scene, gameEvent, c => calls.Add("first " + c.name));
        Listener(scene, gameEvent, c => calls.Add("second " + c.name));
        scene.SetActive(true);
        // A second explicit registration of an already registered listener is ignored: "first" is
        // called once per raise.
        gameEvent.RegisterListener(first);
        var coin = new GameObject("Coin").AddComponent<Collectible>();

        gameEvent.Raise(coin);

        // Listeners are called newest first, so the one added second runs first.
        Assert.Equal(new[] { "second Coin", "first Coin" }, calls);
        first.gameObject.SetActive(false);
        gameEvent.Raise(coin);
        // Deactivating "first" stops its calls, so the second raise adds only one call, for 3 in
        // all.
        Assert.Equal(3, calls.Count);
    }

    [Fact]
    public void GameEventListenerUnregisteringDuringRaiseMakesNoOtherMissIt()
    {
        var scene = Scene();
        var gameEvent = ScriptableObject.CreateInstance<GameEventCollectible>();
        var calls = new List<string>();
        Listener(scene, gameEvent, c => calls.Add("a"));
        GameEventListenerCollectible b = null;
        b = Listener(scene, gameEvent, c => { calls.Add("b"); b.gameObject.SetActive(false); });
        Listener(scene, gameEvent, c => calls.Add("c"));
        scene.SetActive(true);

        gameEvent.Raise(null);

        // The order is newest first, and "b" turning itself off mid-raise still lets "a", called
        // after it, run.
        Assert.Equal(new[] { "c", "b", "a" }, calls);
    }

    [Fact]
    public void ActionOnStartRunsItsActionOnceAtTheFirstFrame()
    {
        int runs = 0;
        var action = new UnityEvent();
        action.AddListener(() => runs++);
        var scene = Scene();
        SceneObject("Intro", scene).AddComponent<ActionOnStart>().SetField("action", action);
        scene.SetActive(true);
        // Activating the scene alone does not run the action.
        Assert.Equal(0, runs);

        StandInHostLoop.Step();
        Assert.Equal(1, runs);
        // Three more frames leave the count at 1.
        StandInHostLoop.Step(3);
        Assert.Equal(1, runs);
    }
}
