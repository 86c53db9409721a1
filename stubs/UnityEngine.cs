// Stand-in for Unity, the host: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Sprite
    {
        public string name;
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return gameObject.components.Find(component => component is T) as T;
        }
    }

    public class GameObject
    {
        internal List<MonoBehaviour> components = new List<MonoBehaviour>();

        /// <summary>
        /// Unity runs Awake and OnEnable during AddComponent; this stub only constructs the
        /// component and sets gameObject, so no lifecycle method runs until SendMessage names it.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components.ToArray())
            {
                // A component without the named method is skipped silently here, while Unity's
                // SendMessage logs an error by default when no receiver exists.
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    public static class Application
    {
        /// <summary>
        /// This stub prints the URL to the console, which the test captures, instead of opening it
        /// as Unity does.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite sprite;
        public bool preserveAspect;
    }

    public class Button : MonoBehaviour
    {
        public Image targetGraphic;
    }
}
