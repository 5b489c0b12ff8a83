// Stand-in for the Unity engine (UnityEngine.Object and GameObject), which cannot run here.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
    public class Object {
        public string name;

        // Takes a GameObject out of the scene: Find no longer sees it, and its components get no
        // more Start, Update or coroutine steps.
        public static void Destroy(Object obj) {
            GameObject.live.Remove(obj as GameObject);
        }

        // There is only one scene here, so nothing is unloaded.
        public static void DontDestroyOnLoad(Object target) {
        }
    }

    public class GameObject : Object {
        internal static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }

        public GameObject(string name) {
            this.name = name;
            transform = AddComponent<Transform>();
            live.Add(this);
        }

        // Calls the new component's Awake at once, as Unity does.
        public T AddComponent<T>() where T : Component, new() {
            T component = new T { gameObject = this };
            components.Add(component);
            (component as MonoBehaviour)?.SendMessage("Awake");
            return component;
        }

        public T GetComponent<T>() {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>() {
            return components.OfType<T>().ToArray();
        }

        public static GameObject Find(string name) {
            return live.FirstOrDefault(gameObject => gameObject.name == name);
        }
    }
}
