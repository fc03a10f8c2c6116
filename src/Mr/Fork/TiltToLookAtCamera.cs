using UnityEngine;

namespace Mr.Fork
{
    /// <summary>
    /// Turns its transform toward the main camera every frame while enabled.
    /// </summary>
    public class TiltToLookAtCamera : MonoBehaviour
    {
        private void Update()
        {
            Camera camera = Camera.main;
            if (camera == null)
            {
                return;
            }
            transform.LookAt(camera.transform.position);
        }
    }
}
