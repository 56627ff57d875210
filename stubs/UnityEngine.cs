// Stand-in for the Unity engine: only the members this project calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;
}

public class GameObject
{
    public bool activeSelf = true;
    List<MonoBehaviour> components = new List<MonoBehaviour>();

    public GameObject(string name)
    {
    }

    /// <summary>
    /// Unlike Unity, adding a component here calls no Awake.
    /// </summary>
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    /// <summary>
    /// Unlike Unity, a method that no component has logs no error here.
    /// </summary>
    public void SendMessage(string methodName)
    {
        foreach (MonoBehaviour component in components)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(component, null);
            }
        }
    }
}

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new Dictionary<string, int>();

    public static void SetInt(string key, int value)
    {
        values[key] = value;
    }

    public static int GetInt(string key)
    {
        return values.GetValueOrDefault(key);
    }
}
