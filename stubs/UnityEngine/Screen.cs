// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// The screen's width in pixels, as the host sets it.
    /// </summary>
    public static class Screen
    {
        public static int width { get; set; }
    }
}
