// Stand-in for the Unity engine's player loop, Time, PlayerPrefs and Application, which cannot run
// here. Engine is the host's part: the example and the tests run frames through it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
    public static class Engine {
        const int FrameMilliseconds = 20;
        internal static long milliseconds;

        // Runs frames for this much game time, at least one. Each frame calls Start once on each
        // live component before its first Update, then Update, then resumes due coroutines.
        public static void Run(float seconds) {
            int frames = Math.Max(1, (int)Math.Round(seconds * 1000 / FrameMilliseconds));
            for (int frame = 0; frame < frames; frame++) {
                Time.deltaTime = FrameMilliseconds / 1000f;
                milliseconds += FrameMilliseconds;
                Each(behaviour => {
                    if (!behaviour.started) {
                        behaviour.started = true;
                        behaviour.SendMessage("Start");
                    }
                });
                Each(behaviour => behaviour.SendMessage("Update"));
                Each(behaviour => behaviour.ResumeCoroutines());
            }
        }

        // Starts over as a new run of the game: no objects, no preferences, no active social platform.
        public static void Reset() {
            GameObject.live.Clear();
            PlayerPrefs.values.Clear();
            Social.Active = null;
        }

        static void Each(Action<MonoBehaviour> step) {
            foreach (GameObject gameObject in GameObject.live.ToArray()) {
                foreach (MonoBehaviour behaviour in gameObject.GetComponents<MonoBehaviour>()) {
                    if (GameObject.live.Contains(gameObject)) {
                        step(behaviour);
                    }
                }
            }
        }
    }

    public static class Time {
        public static float deltaTime;
    }

    // Kept in memory only: a key never set reads 0.
    public static class PlayerPrefs {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key) {
            return values.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value) {
            values[key] = value;
        }
    }

    // There is no store app here: the URL is written out.
    public static class Application {
        public static void OpenURL(string url) {
            Console.WriteLine("Application.OpenURL: " + url);
        }
    }
}
