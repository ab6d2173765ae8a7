// Stand-in for the SteamManager script of Steamworks.NET: it reports whether the Steam client is
// running (the stand-in client is, unless the player's --no-steam or a test sets Initialized to
// false) and, as its object's Update, delivers the results of asynchronous Steam calls each frame.
using System.Linq;
using Steamworks;
using UnityEngine;

public class SteamManager : MonoBehaviour
{
    private static SteamManager s_Instance;

    public static bool Initialized { get; set; } = true;

    internal static void EnsureInstance()
    {
        if (s_Instance != null && Engine.LiveObjects().Contains(s_Instance.gameObject)) return;
        new GameObject("SteamManager").AddComponent<SteamManager>();
    }

    protected virtual void Awake()
    {
        if (s_Instance != null && s_Instance != this && Engine.LiveObjects().Contains(s_Instance.gameObject))
        {
            Destroy(gameObject);
            return;
        }
        s_Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    protected virtual void OnDestroy()
    {
        if (s_Instance == this) s_Instance = null;
    }

    protected virtual void Update()
    {
        if (Initialized) SteamAPI.RunCallbacks();
    }
}
