// Stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        /// <summary>
        /// Null by default and takes any string here; Unity starts at Untagged and throws on an
        /// undefined tag.
        /// </summary>
        public string tag;
        public List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            foreach (string message in new[] { "Awake", "OnEnable" })
            {
                typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component => gameObject.components.Find(component => component is T) as T;
    }

    public class MonoBehaviour : Component { }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float pitch = 1f;

        public void Play() => PlayOneShot(clip, 1f);

        public void PlayOneShot(AudioClip clip, float volume) => Console.WriteLine($"{clip.name}: pitch {pitch}, volume {volume}");
    }

    public class AudioClip
    {
        public string name;
    }

    public class Collider { }

    public class Collision
    {
        public Vector3 relativeVelocity;
        public GameObject gameObject;
    }

    public struct Vector3
    {
        public float x, y, z;

        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public static class Random
    {
        /// <summary>
        /// The fixed seed repeats the same numbers every run, unlike Unity's Random.
        /// </summary>
        private static System.Random random = new(1);

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public class SerializeField : Attribute { }
}
