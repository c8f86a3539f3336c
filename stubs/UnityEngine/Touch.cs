// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// One finger on the screen this frame, at a screen position in pixels.
    /// </summary>
    public struct Touch
    {
        public int fingerId;
        public TouchPhase phase;
        public Vector3 position;
    }
}
