// Stand-in for UnityEngine's objects and components (Unity is the host and can't be had
// here): only the members the game's scripts call, plus what the host needs to run them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Set at once by Destroy; Unity destroys at the end of the frame.
        /// </summary>
        bool destroyed;

        // ends the object; from then on it compares equal to null, as in Unity
        public static void Destroy(Object obj) => obj.destroyed = true;

        public static bool operator ==(Object a, Object b) =>
            a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object obj && this == obj;
        public override int GetHashCode() => base.GetHashCode();
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        readonly Transform own;
        public Transform transform => this != null ? own : throw new InvalidOperationException(name + " has been destroyed");

        // the host creates the objects of the loaded scene
        public GameObject(string name)
        {
            this.name = name;
            own = AddComponent<Transform>();
            SceneManager.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        internal IEnumerable<MonoBehaviour> scripts => components.OfType<MonoBehaviour>().ToArray();

        public void SetActive(bool value)
        {
            // Turning an object on sends no OnEnable here, unlike Unity.
            if (activeSelf && !value) Disable();
            activeSelf = value;
        }

        internal void Disable()
        {
            foreach (var script in scripts) if (script.enabled) script.Send("OnDisable");
        }

        // calls the named method on every script of the object
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in scripts) script.Send(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// Setting it sends no OnEnable or OnDisable here, unlike Unity.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        MethodInfo Method(string name) =>
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        internal void Send(string name, object value = null)
        {
            var method = Method(name);
            method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }

        // runs the named IEnumerator method to its first yield; the frame step goes on with it
        public void StartCoroutine(string methodName) =>
            SceneManager.Run((IEnumerator)Method(methodName).Invoke(this, null));
    }

    public class Collision
    {
        public GameObject gameObject { get; }
        public Collision(GameObject other) => gameObject = other;
    }

    public class Animator : Behaviour
    {
        public string trigger;// the last trigger that was set
        public void SetTrigger(string name) => trigger = name;
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying;
        public void Play() => isPlaying = true;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
