// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// A part of a GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        /// <summary>
        /// Calls the named method of this component, private or not, as the engine calls Awake or
        /// Update.
        /// </summary>
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }

        internal virtual void OnAdded()
        {
        }
    }
}
