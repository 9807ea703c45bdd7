// Stand-in for the Unity engine, which is a host and is not rebuilt here: objects, components and
// scripts, with only what the game's scripts, the example and the tests call.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal bool destroyed;

        /// <summary>
        /// Takes effect at once here, marking the object destroyed and taking a GameObject out of
        /// the scene's list, whereas Unity delays destruction until the end of the current frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            GameObject.all.Remove(obj as GameObject);
        }
    }

    public class GameObject : Object
    {
        // The objects of the loaded scene, in the order they were made.
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();

        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;
        internal bool live => !destroyed && activeSelf;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
            transform = AddComponent<Transform>();
        }

        /// <summary>
        /// Only the flag changes: no OnEnable or OnDisable is sent, unlike Unity.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour script)
                PlayerLoop.Send(script, "Awake");
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// An undefined tag just gives an empty array here, whereas Unity throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            all.Where(go => go.activeSelf && go.tag == tag).ToArray();

        public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        readonly List<(string name, IEnumerator routine)> coroutines = new List<(string, IEnumerator)>();

        // The named method runs to its first yield at once; PlayerLoop resumes it when it is due.
        public void StartCoroutine(string methodName)
        {
            var coroutine = (methodName, (IEnumerator)GetType().GetMethod(methodName, PlayerLoop.Messages).Invoke(this, null));
            coroutines.Add(coroutine);
            Resume(coroutine);
        }

        public void StopCoroutine(string methodName) => coroutines.RemoveAll(c => c.name == methodName);

        internal void RunCoroutines()
        {
            foreach (var c in coroutines.ToArray())
                if (coroutines.Contains(c) && (!(c.routine.Current is WaitForSeconds wait) || Time.time >= wait.until))
                    Resume(c);
        }

        void Resume((string name, IEnumerator routine) c)
        {
            if (!c.routine.MoveNext())
                coroutines.Remove(c);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float until;

        public WaitForSeconds(float seconds)
        {
            until = Time.time + seconds;
        }
    }
}
