// A plain stand-in of Unity's UnityEngine and UnityEngine.UI, which can't be had here: only the
// members that src/ and the start call. No rendering, physics, sound output or scene files.
namespace UnityEngine
{
    public class Object
    {
        public string name;
        public bool destroyed;

        /// <summary>
        /// Marks the object and removes a component from its game object at once, unlike Unity,
        /// which destroys objects only after the current frame's updates.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is Component component) component.gameObject.components.Remove(component);
        }
    }

    public class GameObject : Object
    {
        public Transform transform = new Transform();
        public List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public AudioSource audio => GetComponent<AudioSource>();
        public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D>();
        public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Component { }
    public class Collider2D : Component { }
    public class Sprite : Object { }
    public class SpriteRenderer : Component { public Sprite sprite; }
    public class Rigidbody2D : Component { public Vector2 velocity; }

    public class AudioSource : Component { public bool isPlaying; public void Play() { isPlaying = true; } }
    public class Transform { public Vector3 position, localScale = new Vector3(1f, 1f, 1f); }

    public record struct Vector3(float x, float y, float z)
    {
        public static readonly Vector3 right = new Vector3(1f, 0f, 0f), left = new Vector3(-1f, 0f, 0f);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public record struct Vector2(float x, float y)
    {
        public override string ToString() => $"({x}, {y})";
    }

    public enum KeyCode { RightArrow, LeftArrow, UpArrow }

    public static class Input
    {
        public static HashSet<KeyCode> held = new HashSet<KeyCode>();
        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Application
    {
        public static string loadedLevelName;
        public static bool hasQuit;
        /// <summary>
        /// Only records the name, unlike Unity, which loads that scene.
        /// </summary>
        public static void LoadLevel(string name) { loadedLevelName = name; }
        /// <summary>
        /// Only sets a flag, unlike Unity, which closes the running player.
        /// </summary>
        public static void Quit() { hasQuit = true; }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
    public class Image : Component { }
}
