/*
 * Declares delegates that map a URL string, or a source and file Uri pair, to a Uri.
 */
using System;
using LanneRo.Util;
using UnityEngine;
using UnityEngine.UI;

namespace LanneRo.Unity.Utility
{
  public delegate Uri RescopeURl(string url);

  public delegate Uri CacheUrlScoping(Uri sourceUrl, Uri fileUrl);
}
