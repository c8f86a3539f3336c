// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
using System;

namespace UnityEngine.Serialization
{
    /// <summary>
    /// Names the field's former serialized name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName)
        {
        }
    }
}
