// Stand-in for the parts of the LanneRo file-cache library that the game's copy of it (src/LanneRo) names
// and does not hold: the cache interface, the Image type's cacheability callback and the Util namespace.
using System;
using System.Threading.Tasks;

namespace LanneRo.Util
{
    internal static class NamespaceMarker { }
}

namespace LanneRo.Unity.Utility
{
    public interface IFileCache
    {
        Task<bool> Contains(Uri url);

        Task<byte[]> Get(Uri url, Image.MarkAsCacheable markAsCacheable);

        Task Fill(Uri sourceUrl, Uri targetUrl, byte[] data, Image.MarkAsCacheable markAsCacheable);
    }

    public static class Image
    {
        public delegate bool MarkAsCacheable(Uri url);
    }
}
