// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An axis-aligned box in world space, hit by Physics' rays once it is added to a GameObject.
    /// </summary>
    public class BoxCollider : Collider
    {
        internal static readonly List<BoxCollider> all = new List<BoxCollider>();

        public Vector3 center;
        public Vector3 size;

        internal override void OnAdded()
        {
            all.Add(this);
        }
    }
}
