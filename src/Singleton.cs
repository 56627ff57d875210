using UnityEngine;

/// <summary>
/// The one instance of a manager, made on first use.
/// </summary>
public static class Singleton<T> where T : MonoBehaviour, new()
{
    public static readonly T ins = new GameObject(typeof(T).Name).AddComponent<T>();
}
