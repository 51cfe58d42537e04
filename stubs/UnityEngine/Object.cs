// Stand-in for the Unity engine's API: objects, components and the messages the engine sends them.
// Plain state in fields, for the engine's part (examples/Scene) to drive and read.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        public bool destroyed;
        // Objects marked by DontDestroyOnLoad stay when the engine's part loads the scene again.
        public bool dontDestroyOnLoad;

        // As in the engine, a missing or destroyed object tests false.
        public static implicit operator bool(Object o)
        {
            return o != null && !o.destroyed;
        }

        public static void Destroy(Object o)
        {
            o.destroyed = true;
            GameObject.live.Remove(o as GameObject);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            target.dontDestroyOnLoad = true;
        }
    }

    public class GameObject : Object
    {
        // The objects made and not destroyed, in the order they were made.
        public static readonly List<GameObject> live = new List<GameObject>();
        private readonly List<Component> components = new List<Component>();
        public string tag;
        public bool activeSelf = true;
        public readonly Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent(transform);
            live.Add(this);
        }

        public Renderer renderer
        {
            get { return GetComponent<Renderer>(); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        // The engine's part adds components with their fields set, as a scene holds them; Awake runs
        // as each is added.
        public Component AddComponent(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            Invoke(component, "Awake");
            return component;
        }

        public Component GetComponent(string type)
        {
            return components.Find(c => c.GetType().Name == type);
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        // Calls the method of that name, public or private, on each component, as the engine calls
        // Start, Update or OnMouseDown.
        public void SendMessage(string methodName)
        {
            foreach (Component c in components.ToArray())
            {
                Invoke(c, methodName);
            }
        }

        static void Invoke(Component c, string methodName)
        {
            MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (method != null)
                method.Invoke(c, BindingFlags.DoNotWrapExceptions, null, null, null);
        }

        public static GameObject Find(string name)
        {
            return live.Find(go => go.name == name);
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return live.Find(go => go.tag == tag);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public Renderer renderer
        {
            get { return gameObject.renderer; }
        }

        public AudioSource audio
        {
            get { return gameObject.GetComponent<AudioSource>(); }
        }

        public Rigidbody rigidbody
        {
            get { return gameObject.GetComponent<Rigidbody>(); }
        }

        public GUIText guiText
        {
            get { return gameObject.GetComponent<GUIText>(); }
        }
    }

    public class MonoBehaviour : Component
    {
    }
}
