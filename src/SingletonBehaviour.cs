using UnityEngine;

/// <summary>
/// The one instance of a MonoBehaviour, made on first use on a new GameObject.
/// </summary>
public class SingletonBehaviour<T> : MonoBehaviour where T : MonoBehaviour, new()
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
                _instance = new GameObject(typeof(T).Name).AddComponent<T>();
            return _instance;
        }
    }
}
