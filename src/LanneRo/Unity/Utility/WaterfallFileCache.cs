/*
 * Chains several file caches in the order they were passed in. A lookup asks each cache in turn
 * whether it holds the URL and reads from the first one that does. It then writes that data back
 * through every cache in the chain. If no cache holds the URL, the lookup returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LanneRo.Unity.Utility;
using UnityEngine.UI;

namespace LanneRo.Unity.Utility
{
  public partial class WaterfallFileCache : IFileCache
  {
    private readonly List<IFileCache> _stack;

    public WaterfallFileCache(params IFileCache[] stack)
    {
      // The order of the arguments becomes the lookup order, so list faster caches first.
      _stack = stack.ToList();
    }

    public async Task<byte[]> Get(Uri url, Image.MarkAsCacheable markAsCacheable)
    {
      foreach (var cache in _stack)
      {
        if (await cache.Contains(url))
        {
          var data = await cache.Get(url, markAsCacheable);
          // The URL is passed as both source and target, and the cache that just served the data
          // is written to again as well.
          await Fill(url, url, data, markAsCacheable);
          return data;
        }
      }
      return null;
    }

    public async Task Fill(Uri sourceUrl, Uri targetUrl, byte[] data, Image.MarkAsCacheable markAsCacheable)
    {
      foreach (var cache in _stack)
      {
        await cache.Fill(sourceUrl, targetUrl, data, markAsCacheable);
      }
    }
  }
}
