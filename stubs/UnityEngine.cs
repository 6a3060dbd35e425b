// Stand-in for the Unity engine: only what src/ and example/ call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public enum KeyCode { None, A, D, R }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public static class Input
    {
        public static HashSet<KeyCode> held = new(), heldBefore = new();
        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => GetKey(key) && !heldBefore.Contains(key);
    }

    public class Transform { public Vector3 position; }

    public class GameObject
    {
        public string tag = "Untagged";
        public Transform transform = new();
        public List<Component> components = new();

        // Sets the component's serialized fields from name, value pairs, as a scene does.
        public T AddComponent<T>(params object[] fields) where T : Component, new()
        {
            var component = new T { gameObject = this };
            for (int i = 0; i < fields.Length; i += 2)
                typeof(T).GetField((string)fields[i], BindingFlags.NonPublic | BindingFlags.Instance).SetValue(component, fields[i + 1]);
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Unity also calls public methods and by default logs an error when no component has the
        /// method; this stub calls only non-public instance methods and skips silently.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)
                    ?.Invoke(component, value == null ? null : new[] { value });
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.components.OfType<T>().First();
    }

    public class Rigidbody : Component { public Vector3 velocity; }
    public class Collider : Component { }
    public class MonoBehaviour : Component { }
    public class Collision { public Collider collider; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        public static string[] scenesInBuild = { };
        public static event Action<Scene> sceneLoaded;
        static Scene active;

        public static Scene GetActiveScene() => active;
        public static void LoadScene(int sceneBuildIndex) => LoadScene(scenesInBuild[sceneBuildIndex]);

        /// <summary>
        /// Unity loads on the next frame and destroys the old scene's objects; here sceneLoaded
        /// fires at once and nothing is destroyed.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            active = new Scene { name = sceneName };
            sceneLoaded?.Invoke(active);
        }
    }
}
