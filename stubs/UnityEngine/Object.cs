// Stand-in for the Unity engine (namespace UnityEngine), not the engine: the scene objects and
// components that the game's scripts call, with the few members the host (example/, tests) needs.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static implicit operator bool(Object o)
        {
            return (object)o != null;
        }

        public static T FindObjectOfType<T>() where T : class
        {
            return Engine.objects.Where(o => o.activeInHierarchy).Select(o => o.GetComponent<T>()).FirstOrDefault(c => c != null);
        }

        /// <summary>Copies a GameObject into the scene as name + "(Clone)", where the original stands.</summary>
        public static Object Instantiate(Object original)
        {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.transform.position = source.transform.position;
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponents<T>() where T : class
        {
            return gameObject.GetComponents<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Calls the method of that name on this component after time seconds.</summary>
        public void Invoke(string methodName, float time)
        {
            Engine.Later(time, () => Engine.Call(this, methodName));
        }

        /// <summary>Runs the routine to its first yield now, then resumes it in the frame loop.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Engine.Resume(routine);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            if (inScene)
            {
                Engine.objects.Add(this);
            }
        }

        public Transform transform { get; private set; }

        public GameObject gameObject
        {
            get { return this; }
        }

        private bool active = true;

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        /// <summary>The active object of that name, or null.</summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>() where T : class
        {
            return components.OfType<T>().ToArray();
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        /// <summary>Calls the method of that name on each MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in GetComponents<MonoBehaviour>())
            {
                received |= Engine.Call(behaviour, methodName);
            }
            if (!received)
            {
                System.Console.WriteLine("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    /// <summary>position is the world position: the parent's position plus this one's offset.</summary>
    public class Transform : Component
    {
        private Vector3 offset;

        private Transform parentTransform;

        public Vector3 position
        {
            get { return parentTransform == null ? offset : parentTransform.position + offset; }
            set { offset = parentTransform == null ? value : value - parentTransform.position; }
        }

        /// <summary>Setting the parent keeps the world position, as in Unity.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                parentTransform = value;
                position = world;
            }
        }
    }
}
