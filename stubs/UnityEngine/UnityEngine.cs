// Part of the plain stand-in for the Unity engine (see Engine.cs): the UnityEngine types the scripts use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static T FindObjectOfType<T>() where T : Object
        {
            return Engine.Objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>().FirstOrDefault();
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.Objects.Add(this);
        }

        public bool activeSelf => active;
        public GameObject gameObject => this;
        public Transform transform => GetComponent<Transform>();

        /// <summary>Hiding stops the coroutines of its scripts; showing wakes those not yet awake.</summary>
        public void SetActive(bool value)
        {
            // Unlike Unity, showing or hiding here calls no OnEnable or OnDisable.
            if (value == active) return;
            active = value;
            Engine.Log(name + (value ? " shown" : " hidden"));
            if (!value) foreach (var c in Engine.Coroutines.Where(c => c.owner.gameObject == this)) c.done = true;
            foreach (var b in components.OfType<MonoBehaviour>().ToList()) Engine.Awake(b);
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour b) Engine.Awake(b);
            return component;
        }

        /// <summary>
        /// A tag that is not defined gives null in this stub, whereas Unity throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) => Engine.Objects.FirstOrDefault(o => o.active && o.tag == tag);

        public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(o => o.active && o.name == name);
    }

    public class Component : Object
    {
        /// <summary>
        /// A component's name is its own here and stays null unless set, while in Unity it is its
        /// GameObject's name.
        /// </summary>
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        Vector3 current;

        public Vector3 position
        {
            get => current;
            set
            {
                current = value;
                Engine.Log(gameObject.name + " moved to " + value);
            }
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
    }

    public class Collider : Component
    {
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken, started;

        /// <summary>Runs the routine up to its first yield at once; the rest follows in later frames.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { owner = this, routine = routine };
            Engine.Coroutines.Add(c);
            Engine.Step(c);
            return c;
        }
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double wakeAt;
        internal bool done;
    }

    /// <summary>Counts scaled time: with Time.timeScale 0.01, two seconds last two hundred.</summary>
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0) => ints.TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
            Engine.Log("PlayerPrefs " + key + " = " + value);
        }

        public static void DeleteAll() => ints.Clear();
    }

    public static class Time
    {
        static float scale = 1;

        public static float timeScale
        {
            get => scale;
            set
            {
                scale = value;
                Engine.Log("Time.timeScale = " + value);
            }
        }
    }

    public static class Application
    {
        /// <summary>
        /// Ignored here: each frame of Engine.Run lasts FrameSeconds whatever this holds.
        /// </summary>
        public static int targetFrameRate;

        /// <summary>
        /// Only logs the URL, where Unity would open it.
        /// </summary>
        public static void OpenURL(string url) => Engine.Log("URL opened: " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Log(message.ToString());
    }

    public static class Mathf
    {
        public static int Max(int a, int b) => a > b ? a : b;
    }

    /// <summary>A blank placeholder: a name and no sound data.</summary>
    public class AudioClip : Object
    {
        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class AudioSource : Component
    {
        /// <summary>
        /// Only logs the clip's name; unlike Unity, no sound is played.
        /// </summary>
        public void PlayOneShot(AudioClip clip) => Engine.Log("Sound played: " + clip.name);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string current = "";

        public string text
        {
            get => current;
            set
            {
                current = value;
                Engine.Log(gameObject.name + " text: " + value);
            }
        }
    }

    public class Image : Component
    {
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// The scene is replaced within the call, whereas Unity finishes LoadScene in the next frame.
    /// </summary>
    public static class SceneManager
    {
        /// <summary>Drops the current scene's objects and has the host build the named one.</summary>
        public static void LoadScene(string sceneName) => Engine.Load(sceneName);
    }
}
