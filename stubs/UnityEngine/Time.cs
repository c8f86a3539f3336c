// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// The frame's time in seconds and the length of the last frame, as the host steps them.
    /// </summary>
    public static class Time
    {
        public static float time { get; set; }

        public static float deltaTime { get; set; }
    }
}
