// Stand-in for UnityEngine.Resources: Load and LoadAsync look up the player's asset table
// (Engine.AssetLoader). A texture, sprite, material, mesh or font that no table holds is a blank
// placeholder (the same one for the same path); a GameObject prefab that no table holds is null.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<(string, Type), Object> s_Blanks = new Dictionary<(string, Type), Object>();

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        public static Object Load(string path, Type type)
        {
            Object found = Engine.AssetLoader?.Invoke(path, type);
            if (found != null || typeof(GameObject).IsAssignableFrom(type) || typeof(Component).IsAssignableFrom(type)) return found;
            if (!s_Blanks.TryGetValue((path, type), out Object blank))
            {
                blank = Blank(type);
                if (blank != null) blank.name = path.Substring(path.LastIndexOf('/') + 1);
                s_Blanks[(path, type)] = blank;
            }
            return blank;
        }

        private static Object Blank(Type type)
        {
            if (type == typeof(Texture) || type == typeof(Object)) return new Texture2D(1, 1);
            if (type == typeof(Sprite)) return Sprite.Create(new Texture2D(1, 1), new Rect(0f, 0f, 1f, 1f), new Vector2(0.5f, 0.5f));
            return type.IsAbstract ? null : Activator.CreateInstance(type, true) as Object;
        }

        public static ResourceRequest LoadAsync<T>(string path) where T : Object
        {
            ResourceRequest r = new ResourceRequest { progress = 0f };
            r.m_Asset = Load(path, typeof(T));
            Engine.CompleteNextFrame(r);
            return r;
        }
    }

    public static partial class Engine
    {
        private static readonly List<AsyncOperation> s_Pending = new List<AsyncOperation>();

        internal static void CompleteNextFrame(AsyncOperation op) => s_Pending.Add(op);

        private static void CompletePending()
        {
            foreach (AsyncOperation op in s_Pending.ToArray())
                if (op.allowSceneActivation)
                {
                    s_Pending.Remove(op);
                    op.Finish();
                }
        }
    }
}
