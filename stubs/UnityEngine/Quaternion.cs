// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// A rotation; only named here.
    /// </summary>
    public struct Quaternion
    {
    }
}
