// Stand-in for the Unity engine: what src/ and the example use; Time.Pass replaces the frame loop.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public bool enabled;

        public void Invoke(string methodName, float time)
        {
            Time.calls.Add((Time.time + time, this, methodName));
        }
    }

    public class Transform
    {
        public Transform parent;
    }

    public class GameObject
    {
        public Transform transform = new();
        List<MonoBehaviour> components = new();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            // Start waits here for Time.Pass, while Unity calls it before the first Update.
            component.Invoke("Start", 0f);
            return component;
        }

        public T GetComponent<T>()
        {
            // With no matching component this throws, unlike Unity, which returns null.
            return components.OfType<T>().First();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public static class Time
    {
        public static float time;
        internal static List<(float due, MonoBehaviour target, string methodName)> calls = new();

        public static void Pass(float seconds)
        {
            float end = time + seconds;
            while (calls.Any(c => c.due <= end))
            {
                var call = calls.MinBy(c => c.due);
                calls.Remove(call);
                time = call.due;
                call.target.GetType().GetMethod(call.methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(call.target, null);
            }
            time = end;
        }
    }
}
