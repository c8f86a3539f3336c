// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// A scene object: a name, a layer, a transform and the components added to it.
    /// </summary>
    public class GameObject : Object
    {
        public int layer;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.name = name;
            component.gameObject = this;
            component.OnAdded();
            return component;
        }
    }
}
