// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// What a ray hit and how far along it; a miss leaves the collider null.
    /// </summary>
    public struct RaycastHit
    {
        public Collider collider;
        public float distance;

        public Transform transform
        {
            get { return collider == null ? null : collider.transform; }
        }
    }
}
