// Stand-in for the Unity engine's GameObject: holds components and runs their messages by name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject : Object
    {
        private readonly List<Component> _components = new List<Component>();

        public GameObject(string name = null)
        {
            this.name = name;
        }

        /// <summary>
        /// Runs the new component's Awake before it returns, as the engine does.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            _components.Add(component);
            Run(component, "Awake");
            return component;
        }

        public T GetComponent<T>()
        {
            return _components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Runs the method, private or public, on each component that has it; an exception from it
        /// passes through unwrapped.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in _components.ToList())
            {
                Run(component, methodName);
            }
        }

        private static void Run(Component component, string methodName)
        {
            var method = component.GetType().GetMethod(
                methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null,
                Type.EmptyTypes,
                null);
            method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
