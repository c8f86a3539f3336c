// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// An image; the ones loaded here are blank placeholders.
    /// </summary>
    public class Texture2D : Object
    {
    }
}
