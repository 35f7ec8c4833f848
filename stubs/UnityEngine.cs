// Stand-in for the Unity engine, which is not rebuilt: just the members that src/ calls, enough
// for its scripts to run in a console program.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// Holds components. AddComponent sends Awake, and SendMessage calls a method without
    /// arguments by name on every component that has one, as Unity does.
    /// </summary>
    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        public void SendMessage(string methodName)
        {
            bool received = false;
            foreach (MonoBehaviour component in components)
            {
                received |= Call(component, methodName);
            }
            if (!received)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        private static bool Call(MonoBehaviour component, string methodName)
        {
            MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            method?.Invoke(component, null);
            return method != null;
        }
    }

    public static class Debug
    {
        public static readonly Logger unityLogger = new Logger();

        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    public class Logger
    {
        public void Log(string tag, object message)
        {
            Console.WriteLine(tag + ": " + message);
        }
    }

    /// <summary>A handle to an Android view.</summary>
    public class AndroidJavaObject
    {
    }
}

namespace UnityEngine.UI {
    /// <summary>A text on the screen; the console stands in for the screen.</summary>
    public class Text
    {
        private string shown;

        public string text
        {
            get { return shown; }
            set
            {
                shown = value;
                Console.WriteLine("[Text] " + value);
            }
        }
    }
}
