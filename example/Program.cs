// The host's part: builds the game's scene in code, as the scene file would, runs the engine loop
// at a steady frame rate while it reads standard input, and prints the scene dump when input ends.
using System;
using System.Collections.Concurrent;
using System.Threading;
using LocalizationEditor;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

var scene = new GameObject("Scene");
scene.SetActive(false);
GameObject Child(string name, GameObject parent, params Type[] components)
{
    var go = new GameObject(name, components);
    go.transform.SetParent(parent.transform, false);
    return go;
}

// The start object: loads the game data and the localization, and the static data from them.
Child("GameData", scene, typeof(GameData), typeof(GameDataSprites));

// World: a coin whose pick-up is raised on the collectible channel when the scene starts, and a
// label listening to that channel.
var collected = ScriptableObject.CreateInstance<GameEventCollectible>();
var coin = Child("Coin", scene).AddComponent<Collectible>();
var pickedUpLabel = Child("PickedUp", scene, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>();
var response = new UnityEvent<Collectible>();
response.AddListener(c => pickedUpLabel.text = "Picked up " + c.name);
Child("CollectibleListener", scene).AddComponent<GameEventListenerCollectible>()
    .SetField("gameEvent", collected).SetField("response", response);
var pickUp = new UnityEvent();
pickUp.AddListener(() => collected.Raise(coin));
Child("PickUpOnStart", scene).AddComponent<ActionOnStart>().SetField("action", pickUp);

// Quest chapter label and dialog, showing the first chapter's name and a localized dialog at start.
var chapterName = Child("QuestChapterName", scene, typeof(TextMeshProUGUI), typeof(LELocalize));
var questChapter = Child("QuestChapter", scene).AddComponent<QuestChapterUI>()
    .SetField("textLocalizedName", chapterName.GetComponent<LELocalize>());
var dialog = Child("Dialog", scene).AddComponent<DialogUI>();
var dialogContainer = Child("Container", dialog.gameObject);
dialogContainer.SetActive(false);
dialog.SetField("container", dialogContainer)
    .SetField("titleTextMeshProUgui", Child("Title", dialogContainer, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>())
    .SetField("contentTextMeshProUgui", Child("Content", dialogContainer, typeof(TextMeshProUGUI)).GetComponent<TextMeshProUGUI>())
    .SetField("buttonOk", Child("Ok", dialogContainer, typeof(Button)).GetComponent<Button>())
    .SetField("buttonCancel", Child("Cancel", dialogContainer, typeof(Button)).GetComponent<Button>());
var showOnStart = new UnityEvent();
showOnStart.AddListener(() => questChapter.SetQuestChapter(1));
showOnStart.AddListener(() => dialog.SetLocalizedDialog(LEKeys.title_social_reauthenticate_google, LEKeys.social_reauthenticate_google));
Child("ShowOnStart", scene).AddComponent<ActionOnStart>().SetField("action", showOnStart);

scene.SetActive(true);

var input = new BlockingCollection<string>();
new Thread(() =>
{
    for (string line; (line = Console.ReadLine()) != null;)
        input.Add(line);
    input.CompleteAdding();
}) { IsBackground = true }.Start();

while (!input.IsCompleted)
{
    StandInHostLoop.Step();
    while (input.TryTake(out var line))
        Console.Error.WriteLine("input: " + line);
    Thread.Sleep((int)(StandInHostLoop.FrameTime * 1000));
}
StandInHostLoop.Step(30);
Console.Write(StandInHostLoop.DumpScene());
