// Stand-in for the Unity engine: GameObject, a named holder of components in the scene tree.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly List<IDisposable> disposeOnDestroy = new List<IDisposable>();
        private bool active = true;

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            var transformType = components.Contains(typeof(RectTransform)) ? typeof(RectTransform) : typeof(Transform);
            transform = (Transform)Attach(transformType);
            Lifecycle.gameObjects.Add(this);
            foreach (var type in components.Where(t => !typeof(Transform).IsAssignableFrom(t)))
                AddComponent(type);
        }

        public Transform transform { get; private set; }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            RefreshActivation();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = Attach(type);
            Lifecycle.Refresh(component);
            return component;
        }

        private Component Attach(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                Lifecycle.behaviours.Add(behaviour);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T GetComponentInChildren<T>(bool includeInactive = false) =>
            GetComponentsInChildren<T>(includeInactive).FirstOrDefault();

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
            SelfAndDescendants().Where(g => includeInactive || g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<T>()).ToArray();

        internal IEnumerable<GameObject> SelfAndDescendants() =>
            new[] { this }.Concat(transform.children.ToList().SelectMany(c => c.gameObject.SelfAndDescendants()));

        /// <summary>Runs Awake, OnEnable and OnDisable as this subtree's activation now asks.</summary>
        internal void RefreshActivation()
        {
            foreach (var g in SelfAndDescendants().ToList())
                foreach (var component in g.components.ToList())
                    Lifecycle.Refresh(component);
        }

        /// <summary>Copies this subtree's objects and components, not yet awake, recording each copy.</summary>
        internal GameObject CopyTree(Dictionary<Object, Object> map)
        {
            var copy = new GameObject(name, transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes);
            copy.active = active;
            map[this] = copy;
            map[transform] = copy.transform;
            foreach (var component in components.Where(c => !(c is Transform)))
                map[component] = copy.Attach(component.GetType());
            foreach (var child in transform.children)
                child.gameObject.CopyTree(map).transform.Attach(copy.transform);
            return copy;
        }

        internal override void DestroyNow()
        {
            var all = SelfAndDescendants().ToList();
            transform.Attach(null);
            foreach (var g in all)
                g.destroying = true;
            foreach (var g in all)
                foreach (var component in g.components.ToList())
                    Lifecycle.Refresh(component);
            foreach (var g in all)
            {
                foreach (var component in g.components.ToList())
                    component.DestroyNow();
                foreach (var d in g.disposeOnDestroy)
                    d.Dispose();
                g.destroyed = true;
                Lifecycle.gameObjects.Remove(g);
            }
        }

        internal bool destroying;
    }
}
