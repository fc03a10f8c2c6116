// Stand-in for the Unity engine: Component, Behaviour, MonoBehaviour and ScriptableObject. The
// engine's messages (Awake, OnEnable, Start, Update, OnDisable, OnDestroy) are found by reflection
// and called by the stand-in host loop.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();

        public T GetComponentInChildren<T>(bool includeInactive) => gameObject.GetComponentInChildren<T>(includeInactive);

        public T[] GetComponentsInChildren<T>(bool includeInactive = false) => gameObject.GetComponentsInChildren<T>(includeInactive);

        internal override void DestroyNow()
        {
            gameObject.components.Remove(this);
            base.DestroyNow();
        }
    }

    public class Behaviour : Component
    {
        [SerializeField] private bool m_Enabled = true;

        public bool enabled
        {
            get => m_Enabled;
            set
            {
                m_Enabled = value;
                Lifecycle.Refresh(this);
            }
        }

        public bool isActiveAndEnabled => m_Enabled && gameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, enabledState, started;
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>Runs the routine at once up to its first yield, then a step each frame.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            if (coroutine.MoveNext())
                coroutines.Add(coroutine);
            return coroutine;
        }

        internal override void DestroyNow()
        {
            Lifecycle.Disable(this);
            if (awoken)
                Lifecycle.Call(this, "OnDestroy");
            coroutines.Clear();
            Lifecycle.behaviours.Remove(this);
            base.DestroyNow();
        }
    }

    public sealed class Coroutine
    {
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();

        internal Coroutine(IEnumerator routine) => stack.Push(routine);

        /// <summary>Steps to the next yield; a yielded IEnumerator runs nested. False once done.</summary>
        internal bool MoveNext()
        {
            while (stack.Count > 0)
            {
                var top = stack.Peek();
                if (!top.MoveNext())
                {
                    stack.Pop();
                    continue;
                }
                if (top.Current is IEnumerator nested)
                {
                    stack.Push(nested);
                    continue;
                }
                // Any yielded value other than an IEnumerator ends the step, so a wait object
                // counts here as a single step, whereas Unity waits the full time for
                // WaitForSeconds and similar instructions.
                return true;
            }
            return false;
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            var instance = (T)System.Activator.CreateInstance(typeof(T), true);
            Lifecycle.Awaken(instance);
            return instance;
        }

        internal override void DestroyNow()
        {
            Lifecycle.Call(this, "OnDisable");
            Lifecycle.Call(this, "OnDestroy");
            base.DestroyNow();
        }
    }
}
