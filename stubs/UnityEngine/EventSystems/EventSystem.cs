// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Tells whether a pointer is over the UI: true for the pointer ids the host marks.
    /// </summary>
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }

        /// <summary>
        /// The host's part: the ids of the pointers over the UI.
        /// </summary>
        public readonly HashSet<int> pointersOverUI = new HashSet<int>();

        public bool IsPointerOverGameObject()
        {
            return IsPointerOverGameObject(-1);
        }

        public bool IsPointerOverGameObject(int pointerId)
        {
            return pointersOverUI.Contains(pointerId);
        }
    }
}
