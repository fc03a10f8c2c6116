using System.Collections.Generic;
using CommonMessages;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

public class PanelsTests : EngineTest
{
    [Fact]
    public void EachEventChannelHandsItsPayloadToItsEnabledListeners()
    {
        var scene = Scene();
        var calls = new List<string>();
        T Channel<T>(System.Type listener, string name, object response) where T : ScriptableObject
        {
            var channel = ScriptableObject.CreateInstance<T>();
            SceneObject(name, scene).AddComponent(listener).SetField("gameEvent", channel).SetField("response", response);
            return channel;
        }
        var plain = new UnityEvent();
        plain.AddListener(() => calls.Add("raised"));
        var onBool = new UnityEventBool();
        onBool.AddListener(b => calls.Add("bool " + b));
        var onString = new UnityEventString();
        onString.AddListener(s => calls.Add("string " + s));
        var onItems = new UnityEvent<List<Item>, bool, string>();
        onItems.AddListener((items, b, s) => calls.Add(items.Count + " items " + b + " " + s));
        var gameEvent = Channel<GameEvent>(typeof(GameEventListener), "Plain", plain);
        var boolEvent = Channel<GameEventBool>(typeof(GameEventListenerBool), "Bool", onBool);
        var stringEvent = Channel<GameEventString>(typeof(GameEventListenerString), "String", onString);
        var errorEvent = Channel<GameEventErrorMessage>(typeof(GameEventListenerErrorMessage), "Error", onString);
        var itemsEvent = Channel<GameEventItemsBoolString>(typeof(GameEventListenerItemsBoolString), "Items", onItems);
        scene.SetActive(true);

        gameEvent.Raise();
        boolEvent.Raise(true);
        stringEvent.Raise("Splash");
        errorEvent.Raise("No connection");
        itemsEvent.Raise(new List<Item> { new Item(), new Item() }, false, "Chest");
        scene.SetActive(false);
        stringEvent.Raise("Unheard");

        Assert.Equal(new[] { "raised", "bool True", "string Splash", "string No connection", "2 items False Chest" }, calls);
    }
}
