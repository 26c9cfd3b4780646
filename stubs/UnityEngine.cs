// Stand-in for the Unity engine, which is not to be had here: a plain engine that runs the
// scripts' scenes, frames, coroutines, input and scene loads as the scripts rely on. Nothing is
// drawn or sounded; what a player would see or hear outside the scene is printed, one line each.
// Engine at the bottom is the host's side of it (build settings, frames, keys, messages): not a
// Unity API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

        public override string ToString() { return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", x, y, z); }
    }

    public enum KeyCode { Escape }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public readonly Transform transform;
        public readonly List<Component> components = new List<Component>();

        /// <summary>A new object belongs to the loaded scene, as in the engine.</summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public GameObject gameObject { get { return this; } }

        public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value) { activeSelf = value; }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>An object of the loaded scene, only while it and its parents are active.</summary>
        public static GameObject Find(string name) { return Engine.objects.Find(o => o.name == name && o.activeInHierarchy); }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string name { get { return gameObject.name; } }
    }

    public class Transform : Component
    {
        public Transform parent;
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 localEulerAngles;
    }

    /// <summary>What can be switched on and off. Renderer and Collider sit here too, for brevity.</summary>
    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs to the first yield at once; the rest waits for the frames.</summary>
        public void StartCoroutine(IEnumerator routine) { Engine.Resume(routine); }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;

        public void Play() { isPlaying = true; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying;

        public void Play() { isPlaying = true; }

        public void Stop() { isPlaying = false; }
    }

    public class Renderer : Behaviour { }

    public class SpriteRenderer : Renderer
    {
        public int sortingOrder;
    }

    public class Collider : Behaviour { }

    public class BoxCollider : Collider { }

    public class Animator : Behaviour { }

    public static class Input
    {
        public static bool GetKey(KeyCode key) { return Engine.keys.Contains(key); }

        public static bool GetKeyDown(KeyCode key) { return Engine.keys.Contains(key); }
    }

    public static class Application
    {
        public static int loadedLevel { get { return Engine.loadedLevel; } }

        public static void LoadLevel(int index) { SceneManagement.SceneManager.LoadScene(index); }

        public static void OpenURL(string url) { Console.WriteLine("open " + url); }

        public static void Quit()
        {
            Console.WriteLine("quit");
            Engine.quit = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    /// <summary>The host's side of the stand-in, which the example drives.</summary>
    public static class Engine
    {
        public const float step = 1f / 60f;
        /// <summary>Build settings: scene names in build order, each with what builds its objects.</summary>
        public static List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        public static double time;
        public static int frame, loadedLevel, pending = -1;
        public static bool quit;

        class Waiting
        {
            public IEnumerator routine;
            public int frame;
            public double at;
        }

        static readonly List<Waiting> waiting = new List<Waiting>();

        /// <summary>Starts a run: the scene at build index 0 loads at the first frame.</summary>
        public static void Boot(List<KeyValuePair<string, Action>> buildSettings)
        {
            scenes = buildSettings;
            keys.Clear();
            time = 0;
            frame = 0;
            quit = false;
            pending = 0;
        }

        /// <summary>
        /// One frame: a pending scene load, Start on each new behaviour, Update on each active and
        /// enabled one, then the coroutines whose wait is over. Keys pressed for it are let go.
        /// </summary>
        public static void Frame()
        {
            frame++;
            time += step;
            if (pending >= 0)
            {
                objects.Clear();
                waiting.Clear();
                loadedLevel = pending;
                pending = -1;
                Console.WriteLine("scene " + scenes[loadedLevel].Key);
                scenes[loadedLevel].Value();
            }
            foreach (var behaviour in Running())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    Send(behaviour, "Start");
                }
            }
            foreach (var behaviour in Running())
            {
                Send(behaviour, "Update");
            }
            var ready = waiting.FindAll(w => w.frame < frame && time >= w.at);
            waiting.RemoveAll(ready.Contains);
            foreach (var w in ready)
            {
                Resume(w.routine);
            }
            keys.Clear();
        }

        static List<MonoBehaviour> Running()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
        }

        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                var wait = routine.Current as WaitForSeconds;
                waiting.Add(new Waiting { routine = routine, frame = frame, at = time + (wait == null ? 0 : wait.seconds) });
            }
        }

        /// <summary>Calls a message such as Start, Update or OnTriggerEnter by name, private or not.</summary>
        public static void Send(Component target, string message, params object[] args)
        {
            var method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method != null)
            {
                method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Takes effect at the next frame; the caller's code after it still runs.</summary>
        public static void LoadScene(int index) { Engine.pending = index; }

        public static void LoadScene(string name) { LoadScene(Engine.scenes.FindIndex(s => s.Key == name)); }
    }
}

namespace UnityEngine.UI
{
    public class Button : Behaviour { }

    public class Image : Behaviour
    {
        public float fillAmount;
    }
}
