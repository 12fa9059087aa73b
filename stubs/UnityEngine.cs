// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public bool destroyed;
        public bool keptOnLoad;

        public static void Destroy(Object obj)
        {
            // Only flags it; Unity destroys the object after the frame.
            obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            target.keptOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            // Runs only a non-public Awake; Unity ignores access.
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public void SendMessage(string methodName, object value)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new[] { value });
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Collider : Component
    {
    }
}

namespace UnityEngine.UI
{
}
