// Part of stubs/UnityEngine, a plain stand-in of the Unity engine (not the engine).
namespace UnityEngine
{
    /// <summary>
    /// The game's art is not here: a load gives a blank placeholder named after its path.
    /// </summary>
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            T asset = new T();
            asset.name = path;
            return asset;
        }
    }
}
