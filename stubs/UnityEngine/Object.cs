// Stand-in for UnityEngine.Object: names, instantiation (deep copy of a GameObject tree), deferred
// destruction, DontDestroyOnLoad, FindObject(s)OfType and Unity's "destroyed equals null" comparison.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        [NonSerialized] internal bool m_Destroyed;
        private string m_Name = "";

        public virtual string name
        {
            get { return m_Name; }
            set { m_Name = value ?? ""; }
        }

        /// <summary>
        /// Built from the runtime hash code, which two live objects can share, while Unity's
        /// instance IDs differ for every loaded object.
        /// </summary>
        public int GetInstanceID() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public override string ToString() => name + " (" + GetType().Name + ")";

        public override bool Equals(object other) => other is Object o ? this == o : (other == null && IsNull(this));

        public override int GetHashCode() => GetInstanceID();

        private static bool IsNull(Object o) => ReferenceEquals(o, null) || o.m_Destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static implicit operator bool(Object o) => !IsNull(o);

        public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null, null, null);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
            => (T)Engine.Clone(original, null, position, rotation);

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
            => (T)Engine.Clone(original, parent, position, rotation);

        public static void Destroy(Object obj) => Destroy(obj, 0f);

        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj)) return;
            Engine.ScheduleDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (IsNull(obj)) return;
            Engine.DestroyNow(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null && go.transform.parent == null) go.SetScene(Engine.DontDestroyScene);
        }

        public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));

        public static Object FindObjectOfType(Type type)
        {
            foreach (Object o in Engine.FindAll(type, false)) return o;
            return null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> list = new List<T>();
            foreach (Object o in Engine.FindAll(typeof(T), false)) list.Add((T)o);
            return list.ToArray();
        }

        internal Object ShallowCopy() => (Object)MemberwiseClone();
    }
}
