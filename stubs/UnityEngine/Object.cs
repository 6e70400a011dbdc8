// Stand-in for Unity's Object, GameObject, Component, Behaviour, MonoBehaviour and Transform: not the engine,
// only what the game's scripts and example/ call. No physics, no drawing. A Transform keeps its world position.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        internal bool destroyed;

        internal virtual bool IsAlive => !destroyed;

        // As in Unity, a destroyed object equals null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || !a.IsAlive, bNull = b is null || !b.IsAlive;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other is null && !IsAlive;
        public override int GetHashCode() => base.GetHashCode();

        // Clones the original's GameObject with its components into the active scene (a prefab's children are not cloned).
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original is Component c ? c.gameObject : (GameObject)(Object)original;
            var clone = new GameObject(source.name + "(Clone)", source);
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            SceneManager.Enter(clone);
            return original is Component k ? (T)(Object)clone.components[source.components.IndexOf(k)] : (T)(Object)clone;
        }

        // The components of type T on the active scene's objects that are active in hierarchy, in scene order.
        public static T[] FindObjectsOfType<T>() where T : Object =>
            SceneManager.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToArray();

        public static void Destroy(Object obj)
        {
            // Destroys at once and acts only on GameObjects, unlike Unity, which delays
            // destruction to the end of the frame and also removes a component passed to it.
            if (obj is GameObject go && !go.destroyed)
            {
                foreach (Transform child in go.transform.children.ToArray())
                {
                    Destroy(child.gameObject);
                }
                go.transform.SetParent(null);
                go.destroyed = true;
                SceneManager.objects.Remove(go);
            }
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";
        private bool active = true;

        public Transform transform => (Transform)components[0];
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            SceneManager.objects.Add(this);
        }

        internal GameObject(string name, GameObject source)
        {
            this.name = name;
            tag = source.tag;
            active = source.active;
            foreach (Component c in source.components)
            {
                components.Add(c.CloneTo(this));
            }
        }

        public void SetActive(bool value)
        {
            // Only sets the flag, unlike Unity, which also calls OnEnable or OnDisable on the
            // object's behaviours when its activity changes.
            active = value;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour && !SceneManager.loading)
            {
                behaviour.Call("Awake");
            }
            return component;
        }

        // Calls the method on every behaviour of this object that has it.
        public void SendMessage(string methodName, object value)
        {
            // A message no behaviour handles is passed over silently here, unlike Unity, whose
            // default logs an error when nothing receives it.
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
            {
                behaviour.Call(methodName, value);
            }
        }

        // The active object of that name in the active scene, or null.
        public static GameObject Find(string name) => SceneManager.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public override string name { get => gameObject.name; set => gameObject.name = value; }

        internal override bool IsAlive => gameObject != null;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal virtual Component CloneTo(GameObject owner)
        {
            var clone = (Component)MemberwiseClone();
            clone.gameObject = owner;
            return clone;
        }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            PlayerLoop.invokes.Add((this, methodName, Time.time + time));
        }

        // Calls a method of this behaviour by name, private ones too, if it has one.
        internal void Call(string methodName, params object[] args)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, args.Select(a => a.GetType()).ToArray(), null);
            method?.Invoke(this, args);
        }

        internal override Component CloneTo(GameObject owner)
        {
            var clone = (MonoBehaviour)base.CloneTo(owner);
            clone.started = false;
            return clone;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);
        internal List<Transform> children = new List<Transform>();
        public Transform parent { get; private set; }
        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform newParent)
        {
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
        }

        // Turns in self space, as Unity's Space.Self.
        public void Rotate(Vector3 eulers)
        {
            rotation = rotation * Quaternion.Euler(eulers);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            Rotate(new Vector3(xAngle, yAngle, zAngle));
        }

        internal override Component CloneTo(GameObject owner)
        {
            var clone = (Transform)base.CloneTo(owner);
            clone.children = new List<Transform>();
            clone.parent = null;
            return clone;
        }
    }

    /// <summary>
    /// A separate component in this stub, unlike Unity, where RectTransform is a kind of Transform
    /// and replaces the object's Transform when added.
    /// </summary>
    public class RectTransform : Component
    {
        public Rect rect;
    }
}
