// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// This frame's touches and held keys, as the host hands them in.
    /// </summary>
    public static class Input
    {
        private static readonly HashSet<KeyCode> _keysHeld = new HashSet<KeyCode>();

        public static Touch[] touches { get; set; } = new Touch[0];

        public static bool GetKey(KeyCode key)
        {
            return _keysHeld.Contains(key);
        }

        /// <summary>
        /// The host's part: holds a key down or lets it go.
        /// </summary>
        public static void SetKey(KeyCode key, bool held)
        {
            if (held)
            {
                _keysHeld.Add(key);
            }
            else
            {
                _keysHeld.Remove(key);
            }
        }
    }
}
