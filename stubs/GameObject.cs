// Stand-in for the Unity engine's GameObject, with the list of live objects the host walks. Not the engine itself.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        static readonly List<GameObject> live = new List<GameObject>();

        // Every object in the scene, in the order it was made (stand-in only: the host walks it).
        public static GameObject[] Live => live.ToArray();

        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; }
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy =>
            activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            live.Add(this);
        }

        /// <summary>
        /// Only the flag changes in this stub; Unity also sends OnEnable or OnDisable to the
        /// object's behaviours.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName) => SendMessage(methodName, null);

        // Calls the method, private or public, on each enabled behaviour of an active object.
        public void SendMessage(string methodName, object value)
        {
            if (!activeInHierarchy) return;
            foreach (Behaviour behaviour in components.OfType<Behaviour>().ToArray())
            {
                if (!behaviour.enabled) continue;
                MethodInfo method = behaviour.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                // A method that no behaviour has is skipped silently here, while Unity's
                // SendMessage by default logs an error when nothing receives it.
                if (method == null) continue;
                method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }

        internal GameObject Copy(string copyName)
        {
            var copy = new GameObject(copyName) { tag = tag, activeSelf = activeSelf };
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localRotation = transform.localRotation;
            foreach (Component component in components.Where(c => c != transform))
            {
                var clone = (Component)component.ShallowCopy();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.Copy(child.gameObject.name).transform.SetParentLocal(copy.transform);
            return copy;
        }

        internal void Remove()
        {
            live.Remove(this);
            foreach (Transform child in transform.children.ToArray()) child.gameObject.Remove();
        }
    }
}
