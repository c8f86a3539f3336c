// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// The base of everything in a scene.
    /// </summary>
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Takes a GameObject's cameras and colliders out of the scene.
        /// </summary>
        public static void Destroy(Object obj)
        {
            GameObject gameObject = obj as GameObject;
            if (gameObject != null)
            {
                Camera.all.RemoveAll(c => c.gameObject == gameObject);
                BoxCollider.all.RemoveAll(c => c.gameObject == gameObject);
            }
        }
    }
}
