// Instantiate for the stand-in (part of the engine loop, not a Unity API): a deep copy of a GameObject tree
// and its components. Fields are copied the way Unity serializes them (public or [SerializeField]; arrays,
// lists and [Serializable] classes copied deeply), and references inside the copied tree point at the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public static partial class Engine
    {
        private static readonly object Skip = new object();
        private static bool s_FromAsset;
        private static readonly Assembly StubAssembly = typeof(Engine).Assembly;

        internal static Object Clone(Object original, Transform parent, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject src = original as GameObject ?? (original as Component)?.gameObject;
            if (src == null)
            {
                Object copy = original.ShallowCopy();
                copy.m_Destroyed = false;
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            s_FromAsset = src.m_IsAsset;
            s_Suspend++;
            GameObject root;
            try
            {
                root = CopyTree(src, map);
                foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
                    if (pair.Key is Component c) CopyFields(c, (Component)pair.Value, map);
                root.name = src.name + "(Clone)";
                if (parent != null) root.transform.SetParent(parent, false);
                if (position.HasValue) root.transform.position = position.Value;
                if (rotation.HasValue) root.transform.rotation = rotation.Value;
            }
            finally { s_Suspend--; }
            if (s_Suspend == 0)
            {
                s_Created.Clear();
                if (root.activeInHierarchy) ActivateTree(root);
            }
            return (Object)map[original];
        }

        private static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
        {
            GameObject go = new GameObject(src.name) { tag = src.tag, layer = src.layer };
            go.m_ActiveSelf = src.m_ActiveSelf;
            map[src] = go;
            foreach (Component c in src.m_Components)
            {
                if (c.m_Destroyed) continue;
                Component copy = c is Transform ? AddComponent(go, c.GetType()) : AddComponent(go, c.GetType(), true);
                map[c] = copy;
            }
            foreach (Transform child in src.transform.m_Children)
            {
                GameObject cc = CopyTree(child.gameObject, map);
                cc.transform.SetParent(go.transform, false);
            }
            return go;
        }

        private static Component AddComponent(GameObject go, Type type, bool plain)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = go;
            go.m_Components.Add(c);
            if (c is MonoBehaviour mb && !go.m_IsAsset) s_Behaviours.Add(mb);
            return c;
        }

        // A listener set on a prefab is a persistent call of the prefab: the copy calls the copied target.
        private static Delegate Retarget(Delegate d, Dictionary<object, object> map)
        {
            Delegate result = null;
            foreach (Delegate single in d.GetInvocationList())
            {
                object target = single.Target != null && map.TryGetValue(single.Target, out object mapped) ? mapped : single.Target;
                Delegate copy = target == single.Target ? single : Delegate.CreateDelegate(single.GetType(), target, single.Method);
                result = Delegate.Combine(result, copy);
            }
            return result;
        }

        private static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                // Types of this assembly, the engine classes, have all their fields copied,
                // private and readonly ones too, but not those marked NonSerialized. Script types
                // keep Unity's rule: public or [SerializeField], and never readonly.
                bool engineType = t.Assembly == StubAssembly;
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsNotSerialized || f.IsInitOnly && !engineType) continue;
                    if (!engineType && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    object v = CopyValue(f.GetValue(src), map, 0, engineType);
                    if (v != Skip) f.SetValue(dst, v);
                }
            }
        }

        private static object CopyValue(object value, Dictionary<object, object> map, int depth, bool engineType)
        {
            if (value == null) return null;
            if (value is Object uo) return map.TryGetValue(uo, out object mapped) ? mapped : uo;
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || value is string) return value;
            if (value is Delegate d) return s_FromAsset ? Retarget(d, map) : Skip;
            if (depth > 10) return Skip;
            if (t.IsArray)
            {
                Array a = (Array)value;
                // Unity does not serialize arrays of more than one dimension, so its Instantiate
                // does not carry them over; here they are carried over as a shallow clone.
                if (a.Rank != 1) return a.Clone();
                Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++)
                {
                    object e = CopyValue(a.GetValue(i), map, depth + 1, engineType);
                    // An element of a class without [Serializable] becomes null here, so the array
                    // keeps its length, while a list drops that element; Unity does not serialize
                    // a collection of such a class at all.
                    copy.SetValue(e == Skip ? null : e, i);
                }
                return copy;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(t);
                foreach (object e in (IList)value)
                {
                    object c = CopyValue(e, map, depth + 1, engineType);
                    if (c != Skip) list.Add(c);
                }
                return list;
            }
            // Any struct from a script assembly is copied field by field here; Unity serializes a
            // custom struct only when it is marked [Serializable].
            if (t.IsValueType)
            {
                if (t.Assembly == StubAssembly || t.Namespace?.StartsWith("System") == true) return value;
                object box = RuntimeHelpers.GetUninitializedObject(t);
                CopyFields(value, box, map);
                return box;
            }
            if (!engineType && t.GetCustomAttribute<SerializableAttribute>() == null) return Skip;
            if (t.IsGenericType && !t.IsArray && t.Namespace?.StartsWith("System") == true) return Skip;
            object obj = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true)
                : RuntimeHelpers.GetUninitializedObject(t);
            CopyFields(value, obj, map);
            return obj;
        }
    }
}
