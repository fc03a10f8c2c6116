using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The sprites that the game data names (icons, portraits), by name. The art is missing, so each
/// is a blank placeholder carrying its name, made once on first use.
/// </summary>
public class GameDataSprites : MonoBehaviour
{
    public static GameDataSprites Instance { get; private set; }

    private readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

    private void Awake()
    {
        Instance = this;
    }

    public Sprite Get(string spriteName)
    {
        Sprite sprite;
        if (!sprites.TryGetValue(spriteName, out sprite))
        {
            var texture = new Texture2D(1, 1) { name = spriteName };
            sprite = Sprite.Create(texture, new Rect(0, 0, 1, 1), new Vector2(0.5f, 0.5f));
            sprites.Add(spriteName, sprite);
        }
        return sprite;
    }
}
