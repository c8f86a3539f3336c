// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
using System.Collections;

namespace UnityEngine
{
    /// <summary>
    /// A script component.
    /// </summary>
    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the coroutine to its end at once.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
            }
        }
    }
}
