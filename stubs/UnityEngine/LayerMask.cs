// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// A set of layers, one bit a layer.
    /// </summary>
    public struct LayerMask
    {
        public int value { get; set; }
    }
}
