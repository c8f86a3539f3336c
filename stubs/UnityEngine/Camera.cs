// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An orthographic camera at the origin, looking along +z, one world unit per screen pixel.
    /// </summary>
    public class Camera : Component
    {
        internal static readonly List<Camera> all = new List<Camera>();

        public float depth;
        public float nearClipPlane = 0.3f;

        public static Camera[] allCameras
        {
            get { return all.ToArray(); }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(new Vector3(position.x, position.y, nearClipPlane), new Vector3(0, 0, 1));
        }

        internal override void OnAdded()
        {
            all.Add(this);
        }
    }
}
