// Stand-in for the Unity engine's player loop, not the engine: the host (example/, tests) steps
// frames here and resets the scene between runs. Time is the engine's clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
    }

    public static class Engine
    {
        /// <summary>Every object in the scene, active or not, in the order they were made.</summary>
        public static readonly List<GameObject> objects = new List<GameObject>();

        private static readonly List<KeyValuePair<float, Action>> timers = new List<KeyValuePair<float, Action>>();

        private static readonly HashSet<Component> started = new HashSet<Component>();

        /// <summary>
        /// One frame: Start on new components, then FixedUpdate and Update on each enabled component
        /// of an active object, then the Invoke calls and coroutine waits whose time is up. One-frame
        /// input is cleared at the end.
        /// </summary>
        public static void Step(float deltaTime)
        {
            Time.time += deltaTime;
            foreach (MonoBehaviour behaviour in Live().Where(b => started.Add(b)))
            {
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in Live())
            {
                Call(behaviour, "FixedUpdate");
            }
            foreach (MonoBehaviour behaviour in Live())
            {
                Call(behaviour, "Update");
            }
            List<KeyValuePair<float, Action>> due = timers.Where(t => t.Key <= Time.time).ToList();
            timers.RemoveAll(t => t.Key <= Time.time);
            foreach (KeyValuePair<float, Action> timer in due)
            {
                timer.Value();
            }
            Input.EndFrame();
        }

        /// <summary>An empty scene at time 0, with the engine's state as a new run has it.</summary>
        public static void Reset()
        {
            objects.Clear();
            timers.Clear();
            started.Clear();
            Time.time = 0f;
            Input.EndFrame();
            Input.ReleaseMouse();
            PlayerPrefs.DeleteAll();
            AudioListener.volume = 1f;
            Application.loadedLevelName = "";
            Application.hasQuit = false;
            Screen.width = 1280;
            Screen.height = 800;
        }

        private static List<MonoBehaviour> Live()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(b => b.enabled).ToList();
        }

        internal static void Later(float delay, Action action)
        {
            timers.Add(new KeyValuePair<float, Action>(Time.time + delay, action));
        }

        internal static void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                Later(wait == null ? 0f : wait.seconds, () => Resume(routine));
            }
        }

        /// <summary>Calls a method with no parameters by name, private ones too; false if there is none.</summary>
        internal static bool Call(object target, string methodName)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(target, null);
                    return true;
                }
            }
            return false;
        }
    }
}
