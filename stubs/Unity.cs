// A plain stand-in for Unity and TextMeshPro, with only what the game uses.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
            new GameObject((Component)original.component.MemberwiseClone()) { tag = original.tag, transform = { position = position, rotation = rotation } };

        public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
    }

    public class GameObject : Object
    {
        public static List<GameObject> scene = new();
        public string tag;
        public Transform transform = new();
        public Component component;

        public GameObject(Component component)
        {
            this.component = component;
            component.gameObject = this;
            scene.Add(this);
        }

        public void SendMessage(string methodName, params object[] args) =>
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public bool CompareTag(string tag) => gameObject.tag == tag;
    }

    public class MonoBehaviour : Component { }

    public class Collider : Component { }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public struct Quaternion { }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public enum KeyCode
    {
        W, A, S, D, E, Space, LeftShift
    }

    public static class Input
    {
        public static string keys = "";
        public static bool GetKey(KeyCode key) => (" " + keys + " ").Contains(" " + key + " ");
        /// <summary>
        /// Same as GetKey here, so a held key counts every frame, unlike Unity, where it is true
        /// only on the frame the key goes down.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => GetKey(key);
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.1 in this stub, unlike Unity, where it is the measured frame time.
        /// </summary>
        public static float deltaTime => 0.1f;
    }

    public static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }

    public class SerializeField : System.Attribute { }
}

namespace TMPro
{
    public class TMP_Text
    {
        public string text;
        public void SetText(string text) => this.text = text;
    }
}
