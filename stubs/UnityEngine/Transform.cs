// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// A GameObject's place in the scene; nothing here reads it.
    /// </summary>
    public class Transform : Component
    {
    }
}
