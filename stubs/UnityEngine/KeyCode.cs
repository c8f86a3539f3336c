// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// The keys the game polls.
    /// </summary>
    public enum KeyCode
    {
        E = 101,
        LeftControl = 306
    }
}
