// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Casts rays against the scene's BoxColliders whose layer is in the mask.
    /// </summary>
    public static class Physics
    {
        /// <summary>
        /// Answers the nearest hit.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            foreach (RaycastHit hit in RaycastAll(ray, maxDistance, layerMask))
            {
                if (hitInfo.collider == null || hit.distance < hitInfo.distance)
                {
                    hitInfo = hit;
                }
            }
            return hitInfo.collider != null;
        }

        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance, int layerMask)
        {
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (BoxCollider box in BoxCollider.all)
            {
                if ((layerMask & (1 << box.gameObject.layer)) == 0)
                {
                    continue;
                }
                float near = 0f;
                float far = maxDistance;
                if (Slab(ray.origin.x, ray.direction.x, box.center.x, box.size.x, ref near, ref far)
                    && Slab(ray.origin.y, ray.direction.y, box.center.y, box.size.y, ref near, ref far)
                    && Slab(ray.origin.z, ray.direction.z, box.center.z, box.size.z, ref near, ref far))
                {
                    RaycastHit hit = new RaycastHit();
                    hit.collider = box;
                    hit.distance = near;
                    hits.Add(hit);
                }
            }
            return hits.ToArray();
        }

        /// <summary>
        /// Narrows [near, far], the part of the ray inside the box so far, to the part between the
        /// box's two faces on one axis; false once nothing is left.
        /// </summary>
        private static bool Slab(float origin, float direction, float center, float size, ref float near, ref float far)
        {
            float min = center - size / 2f;
            float max = center + size / 2f;
            if (direction == 0f)
            {
                return origin >= min && origin <= max;
            }
            float t1 = (min - origin) / direction;
            float t2 = (max - origin) / direction;
            near = System.Math.Max(near, System.Math.Min(t1, t2));
            far = System.Math.Min(far, System.Math.Max(t1, t2));
            return near <= far;
        }
    }
}
