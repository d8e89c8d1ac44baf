// Stand-in for the Unity engine: only the members that the scripts, the host and the tests call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode { UpArrow, DownArrow, RightArrow, LeftArrow }
    public static class Input { public static KeyCode? held; public static bool GetKey(KeyCode key) => held == key; }
    public record struct Vector2(float x, float y);
    public record struct Vector3(float x, float y, float z);
    public struct Quaternion { public static Quaternion identity; }
    public class Rigidbody2D { public Vector2 velocity; }

    public class Transform
    {
        public Vector3 position;
        public List<Transform> children = new();
        public Transform parent { set => value.children.Add(this); }
    }

    public class GameObject
    {
        public Transform transform = new();
        public List<object> components = new();
        public T GetComponent<T>() => components.OfType<T>().First();
        /// <summary>
        /// Original and rotation are ignored here, unlike Unity, which clones the original.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new() { transform = { position = position } };
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    // In this stand-in a script stands for its whole GameObject and holds the object's other components.
    public class MonoBehaviour : GameObject { }
}
