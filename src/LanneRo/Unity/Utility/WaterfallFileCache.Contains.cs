using System;
using System.Threading.Tasks;

namespace LanneRo.Unity.Utility
{
  public partial class WaterfallFileCache
  {
    // A URL is held when any layer holds it.
    public async Task<bool> Contains(Uri url)
    {
      foreach (var cache in _stack)
      {
        if (await cache.Contains(url)) return true;
      }
      return false;
    }
  }
}
