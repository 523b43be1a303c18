// Stand-in for the Unity engine and the Android activity behind its Java bridge, which can't run here:
// only what src/ calls. The activity prints each call it is asked for and keeps it in Calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { None, Escape }

    public static class Input
    {
        public static KeyCode Pressed;
        public static bool GetKeyDown(KeyCode key) { return key == Pressed; }
    }

    public static class Debug
    {
        public static void Log(object message) { System.Console.WriteLine(message); }
    }

    public class GameObject
    {
        public bool Destroyed;
    }

    public class MonoBehaviour
    {
        public GameObject gameObject = new GameObject();
        public static void Destroy(GameObject obj) { obj.Destroyed = true; }

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class AndroidJavaObject
    {
        public static List<string> Calls = new List<string>();

        public void Call(string methodName, params object[] args)
        {
            string call = methodName + "(" + string.Join(", ", args) + ")";
            System.Console.WriteLine(call);
            Calls.Add(call);
        }
    }

    public class AndroidJavaClass
    {
        public AndroidJavaClass(string className) { }
        public T GetStatic<T>(string fieldName) where T : new() { return new T(); }
    }
}
