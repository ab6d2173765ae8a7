// Stand-in for UnityEngine.GameObject: components, active flags (SetActive raises OnEnable/OnDisable),
// tag, layer, scene membership, Find and the GetComponent family.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;
        internal int m_Scene;
        private Transform m_Transform;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, null) { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            m_IsAsset = Engine.BuildingAssets;
            m_Scene = Engine.ActiveSceneIndex;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            Engine.Register(this);
            if (components != null) foreach (Type t in components) AddComponent(t);
        }

        public Transform transform => m_Transform;

        /// <summary>
        /// Any string is accepted as a tag in this stub, while Unity throws when the tag is not
        /// defined in the project.
        /// </summary>
        public string tag { get; set; } = "Untagged";

        public int layer { get; set; }

        public bool activeSelf => m_ActiveSelf;

        public bool activeInHierarchy
            => !m_Destroyed && m_ActiveSelf && (m_Transform.parent == null || m_Transform.parent.gameObject.activeInHierarchy);

        internal void SetScene(int scene)
        {
            m_Scene = scene;
            foreach (Transform child in m_Transform.m_Children) child.gameObject.SetScene(scene);
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool before = activeInHierarchy;
            m_ActiveSelf = value;
            Engine.ActiveChanged(this, before);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType) => Engine.AddComponent(this, componentType);

        internal void ReplaceTransform(Transform t)
        {
            t.CopyFrom(m_Transform);
            m_Components[m_Components.IndexOf(m_Transform)] = t;
            m_Transform = t;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_Components)
                if (!c.m_Destroyed && c is T t) list.Add(t);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            list.AddRange(go.GetComponents<T>());
            foreach (Transform child in go.m_Transform.m_Children) Collect(child.gameObject, includeInactive, list);
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = m_Transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null && !c.Equals(null)) return c;
            }
            return default(T);
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.LiveObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (name.Contains("/"))
                {
                    if (go.transform.parent != null) continue;
                    string[] parts = name.TrimStart('/').Split(new[] { '/' }, 2);
                    if (go.name != parts[0]) continue;
                    Transform t = parts.Length > 1 ? go.transform.Find(parts[1]) : go.transform;
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                else if (go.name == name) return go;
            }
            return null;
        }

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject go = new GameObject(type.ToString());
            // The mesh stays empty here, where Unity fills it with the shape's vertices.
            go.AddComponent<MeshFilter>().sharedMesh = new Mesh();
            go.AddComponent<MeshRenderer>();
            // Cylinder, Plane and Quad fall to a BoxCollider in this stub, while Unity gives a
            // Cylinder a CapsuleCollider and a Plane or Quad a MeshCollider.
            switch (type)
            {
                case PrimitiveType.Sphere: go.AddComponent<SphereCollider>(); break;
                case PrimitiveType.Capsule: go.AddComponent<CapsuleCollider>(); break;
                default: go.AddComponent<BoxCollider>(); break;
            }
            return go;
        }
    }

    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane, Quad }
}
