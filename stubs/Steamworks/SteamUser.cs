// Stand-in for the Steam client's user, friends and utils interfaces: the local user and the id of
// the running application (read from steam_appid.txt in the working directory, as the Steam API
// does for a game not started by the client; 0 when there is none).
using System;
using System.IO;

namespace Steamworks
{
    public static class SteamUser
    {
        private const ulong IndividualPublicBase = 76561197960265728UL;

        public static CSteamID GetSteamID()
        {
            SteamAPI.CheckInitialized();
            return new CSteamID(IndividualPublicBase + 1UL);
        }
    }

    public static class SteamFriends
    {
    }

    public static class SteamUtils
    {
        public static AppId_t GetAppID()
        {
            SteamAPI.CheckInitialized();
            return File.Exists("steam_appid.txt") && uint.TryParse(File.ReadAllText("steam_appid.txt").Trim(), out uint id)
                ? new AppId_t(id)
                : AppId_t.Invalid;
        }
    }
}
