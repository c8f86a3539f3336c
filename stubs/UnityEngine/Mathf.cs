// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// Float maths.
    /// </summary>
    public static class Mathf
    {
        public static float Abs(float f)
        {
            return System.Math.Abs(f);
        }
    }
}
