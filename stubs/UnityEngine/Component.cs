// Stand-ins for UnityEngine.Component, Behaviour and MonoBehaviour. The messages (Awake, OnEnable, Start,
// Update ...) are found by reflection and called by the engine loop in Engine.cs, as Unity calls them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject m_GameObject;

        public GameObject gameObject => m_GameObject;

        public Transform transform => m_GameObject?.transform;

        public override string name
        {
            get { return m_GameObject != null ? m_GameObject.name : base.name; }
            set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; }
        }

        /// <summary>
        /// A tag that no object uses simply compares unequal here; Unity raises an error for a tag
        /// that is not defined in its tag list.
        /// </summary>
        public bool CompareTag(string tag) => m_GameObject.tag == tag;

        public T GetComponent<T>() => m_GameObject.GetComponent<T>();

        public T[] GetComponents<T>() => m_GameObject.GetComponents<T>();

        public T GetComponentInChildren<T>() => m_GameObject.GetComponentInChildren<T>();

        public T[] GetComponentsInChildren<T>() => m_GameObject.GetComponentsInChildren<T>();

        public T GetComponentInParent<T>() => m_GameObject.GetComponentInParent<T>();
    }

    public class Behaviour : Component
    {
        internal bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                Engine.EnabledChanged(this);
            }
        }

        public bool isActiveAndEnabled => m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy;
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool m_Awoken, m_Started, m_Enabled_Notified;
        [NonSerialized] internal readonly List<Coroutine> m_Coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);

        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);

        public Coroutine StartCoroutine(string methodName, object value)
        {
            System.Reflection.MethodInfo m = Engine.FindMethod(GetType(), methodName);
            if (m == null)
            {
                // As in Unity: a coroutine name that no method has is logged, and the caller goes on.
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            return Engine.StartCoroutine(this, (IEnumerator)m.Invoke(this, args), methodName);
        }

        public void StopCoroutine(string methodName) => Engine.StopCoroutines(this, c => c.MethodName == methodName);

        public static void print(object message) => Debug.Log(message);
    }
}
