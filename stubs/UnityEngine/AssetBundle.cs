// Stand-ins for UnityEngine.AssetBundle and AssetBundleRequest. No bundle files are read: what a bundle
// holds under a name is what the player's asset table (Engine.AssetLoader) holds there, and a request
// completes on the next frame, as Resources.LoadAsync does.
using System;

namespace UnityEngine
{
    public class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset => m_Asset;
    }

    public class AssetBundle : Object
    {
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            AssetBundleRequest r = new AssetBundleRequest { m_Asset = Engine.AssetLoader?.Invoke(name, type) };
            Engine.CompleteNextFrame(r);
            return r;
        }
    }
}
