// Stand-in for the Unity engine: only what the scripts call and what a host needs to drive them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object { public string name; }

    public class Component : Object
    {
        public GameObject gameObject;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class GameObject : Object
    {
        public string tag;
        private readonly List<Component> components = new();

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        // Calls the method on each component, private or not, as the engine does.
        public void SendMessage(string methodName, object value = null)
        {
            // A message that no component has a method for is skipped silently here, while Unity
            // by default logs an error when nothing receives it.
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, value == null ? null : new[] { value });
        }
    }

    public class SerializeField : Attribute { }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public enum KeyCode { A = 97, D = 100 }

    public static class Input
    {
        public static HashSet<KeyCode> held = new();
        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public class Rigidbody : Component { public Vector3 velocity; }

    public class Collider : Component { }

    public record Collision(Collider collider);

    public class ParticleSystem : Component { public bool isPlaying; public void Play() { isPlaying = true; } }

    public class AudioSource : Component { public bool isPlaying; public void Play() { isPlaying = true; } }

    public record struct Rect(float x, float y, float width, float height);

    public static class GUI
    {
        public static void Box(Rect position, string text) => Console.WriteLine($"Box at ({position.x}, {position.y}): {text}");
    }

    public static class Application
    {
        public static event Action quitting;
        public static void Quit() => quitting?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        private static Scene active;
        public static event Action<Scene> sceneLoaded;

        /// <summary>
        /// This stub switches the active name and raises sceneLoaded at once for any name, and it
        /// destroys no objects. Unity finishes the load in the next frame and unloads the current
        /// scene's objects.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            active = new(sceneName);
            sceneLoaded?.Invoke(active);
        }

        public static Scene GetActiveScene() => active;
    }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
}
