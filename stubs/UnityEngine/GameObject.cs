// Stand-in for the Unity engine: a scene object holding its components.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        bool active = true;

        /// <summary>
        /// Any string can be stored here, unlike Unity, which throws when a tag that is not defined
        /// in the project is set.
        /// </summary>
        public string tag = "Untagged";

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.scene.Add(this);
        }

        public Transform transform { get; }

        public GameObject gameObject => this;

        public bool activeSelf => active;

        /// <summary>
        /// The first activation of an object wakes the components that have not woken yet.
        /// </summary>
        public void SetActive(bool value)
        {
            // No OnEnable or OnDisable is sent, unlike Unity, which sends them when activation
            // changes.
            active = value;
            if (value)
            {
                foreach (Component c in components.ToArray())
                {
                    Engine.Awake(c);
                }
            }
        }

        public bool CompareTag(string tag)
        {
            return this.tag == tag;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component
        {
            T c = Activator.CreateInstance<T>();
            Attach(c);
            if (active)
            {
                Engine.Awake(c);
            }
            return c;
        }

        public static GameObject Find(string name)
        {
            return Engine.scene.Find(go => go.active && go.name == name);
        }

        public void SendMessage(string methodName)
        {
            Send(methodName);
        }

        public void SendMessage(string methodName, object value)
        {
            Send(methodName, value);
        }

        void Send(string methodName, params object[] args)
        {
            if (!active)
            {
                return;
            }
            foreach (Component c in components.ToArray())
            {
                Engine.Call(c, methodName, args);
            }
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        internal override void DestroyNow()
        {
            base.DestroyNow();
            foreach (Component c in components)
            {
                c.destroyed = true;
            }
            Engine.scene.Remove(this);
        }

        /// <summary>
        /// Copies the object with fresh components of the same types, their public fields copied,
        /// and references to the original or its components pointed at the copy.
        /// </summary>
        internal GameObject Clone(Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(name + "(Clone)") { tag = tag, active = active };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance) { [this] = copy, [transform] = copy.transform };
            foreach (Component c in components)
            {
                if (c != transform)
                {
                    Component fresh = (Component)Activator.CreateInstance(c.GetType());
                    copy.Attach(fresh);
                    map[c] = fresh;
                }
            }
            foreach (Component c in components)
            {
                if (c == transform)
                {
                    continue;
                }
                // Only public fields are copied. Unity's Instantiate also copies private fields
                // marked for serialization.
                foreach (FieldInfo field in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object value = field.GetValue(c);
                    if (value != null && map.TryGetValue(value, out object mapped))
                    {
                        value = mapped;
                    }
                    field.SetValue(map[c], value);
                }
            }
            if (copy.active)
            {
                copy.SetActive(true);
            }
            return copy;
        }
    }
}
