// Plain stand-in for the Unity engine: what src/ calls and example/ needs; no physics or rendering.
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    public enum KeyCode { A, D, W }

    public static class Input
    {
        public static HashSet<KeyCode> Held = new();
        public static bool GetKey(KeyCode key) => Held.Contains(key);
    }

    /// <summary>
    /// deltaTime is fixed at 0.02 here, whereas Unity reports the measured frame time.
    /// </summary>
    public static class Time { public static float deltaTime => 0.02f; }

    public static class Mathf { public static float Log10(float f) => MathF.Log10(f); }

    public record struct Vector2(float x, float y);
    public record struct Vector3(float x, float y, float z);

    public class Transform { public Vector3 position; }

    public class GameObject
    {
        public Transform transform = new();
        private List<Component> Components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            Components.Add(component);
            return component;
        }

        public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();

        // Calls the method of that name, private ones too, on each component that has it.
        public void SendMessage(string name, object value = null)
        {
            foreach (var component in Components)
            {
                var method = component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // Components without the method are skipped silently, whereas Unity by default
                // logs an error when no component receives the message.
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }
    public class Rigidbody2D : Component { public Vector2 velocity; }
    public class Collider2D : Component { public string tag; }

    public class Animator : Component
    {
        public List<string> Triggers = new();
        public void SetTrigger(string name) => Triggers.Add(name);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string Loaded = "";
        /// <summary>
        /// Only records the name, whereas Unity loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => Loaded = sceneName;
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer
    {
        public Dictionary<string, float> Values = new();
        public void SetFloat(string name, float value) => Values[name] = value;
    }
}

namespace UnityEngine.UI
{
    public class Slider { public SliderEvent onValueChanged = new(); }

    public class SliderEvent
    {
        private Action<float> Listeners;
        public void AddListener(Action<float> listener) => Listeners += listener;
        public void Invoke(float value) => Listeners?.Invoke(value);
    }
}
