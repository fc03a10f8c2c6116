// Stand-in for the Unity engine: asset types. Nothing is drawn or played, so each is a blank
// placeholder with a name.
namespace UnityEngine
{
    public class Texture2D : Object
    {
        public Texture2D(int width, int height)
        {
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) =>
            new Sprite { texture = texture, name = texture.name };
    }

    public class Material : Object
    {
    }

    public class AudioClip : Object
    {
    }
}
