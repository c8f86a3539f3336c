// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// A shape that rays hit.
    /// </summary>
    public class Collider : Component
    {
    }
}
