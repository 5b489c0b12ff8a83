// Stand-in for the Unity engine (Component, MonoBehaviour, Transform and what they use), which
// cannot run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() {
            return gameObject.GetComponent<T>();
        }

        // The stand-in has no hierarchy of objects, so only the component's own GameObject is
        // searched; Unity also searches it first.
        public T GetComponentInChildren<T>() {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component {
        internal bool started;
        private readonly List<(IEnumerator routine, long wakeAt)> coroutines = new List<(IEnumerator, long)>();

        // Runs the routine to its first yield at once, as Unity does.
        public void StartCoroutine(IEnumerator routine) {
            if (routine.MoveNext()) {
                float seconds = (routine.Current as WaitForSeconds)?.seconds ?? 0;
                coroutines.Add((routine, Engine.milliseconds + (long)Math.Round(seconds * 1000)));
            }
        }

        internal void ResumeCoroutines() {
            foreach (var coroutine in coroutines.ToArray()) {
                if (coroutine.wakeAt <= Engine.milliseconds) {
                    coroutines.Remove(coroutine);
                    StartCoroutine(coroutine.routine);
                }
            }
        }

        // Calls a message method such as Awake, Start or Update, public or not, when the script has it.
        internal void SendMessage(string method) {
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class Transform : Component {
        public Vector3 position { get; set; }
    }

    public struct Vector3 {
        public float x, y, z;
    }

    public class WaitForSeconds {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) {
            this.seconds = seconds;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute {
    }

    public class Sprite : Object {
    }

    public class AudioSource : Component {
        public bool isPlaying { get; private set; }

        // No clip is loaded: audio is a blank placeholder, so starting and stopping is written out.
        public void Play() {
            isPlaying = true;
            Console.WriteLine("AudioSource: music started");
        }

        public void Stop() {
            if (isPlaying) {
                isPlaying = false;
                Console.WriteLine("AudioSource: music stopped");
            }
        }
    }
}
