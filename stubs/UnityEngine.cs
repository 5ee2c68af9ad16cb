// Plain stand-in for the Unity engine.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour { public GameObject gameObject; }

public class Transform { }

public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }

public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

public enum ScreenOrientation { Portrait, AutoRotation }

public static class Screen { public static bool autorotateToLandscapeLeft; public static ScreenOrientation orientation; }

public class GameObject {
    MonoBehaviour[] components;

    public GameObject(params MonoBehaviour[] components) {
        this.components = components;
        foreach (var component in components) component.gameObject = this;
    }

    public T[] GetComponents<T>() => components.OfType<T>().ToArray();

    /// <summary>
    /// Unity logs an error when no component has the method, but this stub silently skips such
    /// components.
    /// </summary>
    public void SendMessage(string method) {
        foreach (var component in components)
            component.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
    }
}
