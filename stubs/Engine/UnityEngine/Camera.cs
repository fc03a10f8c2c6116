// Stand-in for the Unity engine: Camera. Nothing is rendered; the main camera is the first enabled
// camera in the scene.
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public static Camera main =>
            Lifecycle.gameObjects.SelectMany(g => g.components).OfType<Camera>().FirstOrDefault(c => c.isActiveAndEnabled);
    }
}
