// Stand-in for the Steam Workshop (ISteamUGC) of Steamworks.NET. The Workshop server is not rebuilt:
// the items live in a local folder, Application.persistentDataPath/workshop/. An item is stored in
// items/<id>/ (item.json with its title, description, owner and times; content/ with the uploaded
// files; its preview image); subscriptions are listed in subscribed.txt and an installed item is
// copied to content/<id>/. Asynchronous calls do their work when their result is dispatched.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace Steamworks
{
    public static class SteamUGC
    {
        private sealed class Item
        {
            public ulong Id { get; set; }
            public uint AppId { get; set; }
            public string Title { get; set; } = "";
            public string Description { get; set; } = "";
            public ulong Owner { get; set; }
            public uint TimeCreated { get; set; }
            public uint TimeUpdated { get; set; }
            public int Revision { get; set; }
            public int Visibility { get; set; }
            public string Preview { get; set; }
        }

        private sealed class Update
        {
            public ulong Item;
            public string Title, Description, Content, Preview;
            public ERemoteStoragePublishedFileVisibility? Visibility;
            public bool Submitted;
        }

        private sealed class Query
        {
            public EUGCQuery Type;
            public AppId_t Consumer;
            public uint Page;
            public List<Item> Results;
        }

        private static readonly Dictionary<ulong, Update> s_Updates = new Dictionary<ulong, Update>();
        private static readonly Dictionary<ulong, Query> s_Queries = new Dictionary<ulong, Query>();
        private static readonly HashSet<ulong> s_Downloads = new HashSet<ulong>();
        private static ulong s_NextHandle = 1;

        private static string Root => Path.Combine(Application.persistentDataPath, "workshop");
        private static string ItemDir(ulong id) => Path.Combine(Root, "items", id.ToString());
        private static string InstallDir(ulong id) => Path.Combine(Root, "content", id.ToString());
        private static string InstallStamp(ulong id) => Path.Combine(Root, "content", id + ".installed");
        private static string SubscriptionsFile => Path.Combine(Root, "subscribed.txt");
        private static uint Now => (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        // ---- creating and updating items ----

        public static SteamAPICall_t CreateItem(AppId_t nConsumerAppId, EWorkshopFileType eFileType)
        {
            SteamAPI.CheckInitialized();
            // The work runs only when the result is dispatched on a later frame, and eFileType is
            // ignored. The new id is one above the highest numbered item folder, so folders 1, 2
            // and 5 give 6; ids count up locally rather than coming from Steam's servers.
            return SteamAPI.Call(() =>
            {
                Directory.CreateDirectory(Path.Combine(Root, "items"));
                ulong id = 1 + Directory.GetDirectories(Path.Combine(Root, "items"))
                    .Select(d => ulong.TryParse(Path.GetFileName(d), out ulong n) ? n : 0UL).DefaultIfEmpty(0UL).Max();
                Save(new Item { Id = id, AppId = nConsumerAppId.m_AppId, Owner = SteamUser.GetSteamID().m_SteamID, TimeCreated = Now, TimeUpdated = Now });
                return new CreateItemResult_t { m_eResult = EResult.k_EResultOK, m_nPublishedFileId = new PublishedFileId_t(id) };
            });
        }

        public static UGCUpdateHandle_t StartItemUpdate(AppId_t nConsumerAppId, PublishedFileId_t nPublishedFileID)
        {
            SteamAPI.CheckInitialized();
            ulong handle = s_NextHandle++;
            s_Updates[handle] = new Update { Item = nPublishedFileID.m_PublishedFileId };
            return new UGCUpdateHandle_t(handle);
        }

        /// <summary>
        /// Unlike Steamworks.NET, which throws when Steam is not initialized, these setters and the
        /// query readers below do not check for it.
        /// </summary>
        public static bool SetItemTitle(UGCUpdateHandle_t handle, string pchTitle)
        {
            if (!s_Updates.TryGetValue(handle.m_UGCUpdateHandle, out Update u) || pchTitle == null) return false;
            if (pchTitle.Length >= Constants.k_cchPublishedDocumentTitleMax) return false;
            u.Title = pchTitle;
            return true;
        }

        public static bool SetItemDescription(UGCUpdateHandle_t handle, string pchDescription)
        {
            if (!s_Updates.TryGetValue(handle.m_UGCUpdateHandle, out Update u) || pchDescription == null) return false;
            if (pchDescription.Length >= Constants.k_cchPublishedDocumentDescriptionMax) return false;
            u.Description = pchDescription;
            return true;
        }

        public static bool SetItemContent(UGCUpdateHandle_t handle, string pszContentFolder)
        {
            if (!s_Updates.TryGetValue(handle.m_UGCUpdateHandle, out Update u)) return false;
            u.Content = pszContentFolder;
            return true;
        }

        public static bool SetItemPreview(UGCUpdateHandle_t handle, string pszPreviewFile)
        {
            if (!s_Updates.TryGetValue(handle.m_UGCUpdateHandle, out Update u)) return false;
            u.Preview = pszPreviewFile;
            return true;
        }

        /// <summary>
        /// pchChangeNote is ignored, whereas Steam records it with the update.
        /// </summary>
        public static SteamAPICall_t SubmitItemUpdate(UGCUpdateHandle_t handle, string pchChangeNote)
        {
            SteamAPI.CheckInitialized();
            if (!s_Updates.TryGetValue(handle.m_UGCUpdateHandle, out Update u) || u.Submitted) return SteamAPICall_t.Invalid;
            u.Submitted = true;
            return SteamAPI.Call(() =>
            {
                s_Updates.Remove(handle.m_UGCUpdateHandle);
                return new SubmitItemUpdateResult_t { m_eResult = Apply(u), m_nPublishedFileId = new PublishedFileId_t(u.Item) };
            });
        }

        private static EResult Apply(Update u)
        {
            Item item = Load(u.Item);
            if (item == null) return EResult.k_EResultFileNotFound;
            if (item.Owner != SteamUser.GetSteamID().m_SteamID) return EResult.k_EResultAccessDenied;
            if (u.Content != null && !Directory.Exists(u.Content)) return EResult.k_EResultFileNotFound;
            if (u.Preview != null && !File.Exists(u.Preview)) return EResult.k_EResultFileNotFound;
            string dir = ItemDir(u.Item);
            if (u.Content != null)
            {
                string content = Path.Combine(dir, "content");
                if (Directory.Exists(content)) Directory.Delete(content, true);
                CopyFolder(u.Content, content);
            }
            if (u.Preview != null)
            {
                if (item.Preview != null) File.Delete(Path.Combine(dir, item.Preview));
                item.Preview = "preview" + Path.GetExtension(u.Preview);
                File.Copy(u.Preview, Path.Combine(dir, item.Preview), true);
            }
            if (u.Title != null) item.Title = u.Title;
            if (u.Description != null) item.Description = u.Description;
            if (u.Visibility.HasValue) item.Visibility = (int)u.Visibility.Value;
            item.TimeUpdated = Now;
            item.Revision++;
            Save(item);
            return EResult.k_EResultOK;
        }

        // ---- queries ----

        public static UGCQueryHandle_t CreateQueryAllUGCRequest(EUGCQuery eQueryType, EUGCMatchingUGCType eMatchingeMatchingUGCTypeFileType,
            AppId_t nCreatorAppID, AppId_t nConsumerAppID, uint unPage)
        {
            SteamAPI.CheckInitialized();
            if (unPage == 0) return UGCQueryHandle_t.Invalid;
            ulong handle = s_NextHandle++;
            // The matching type and nCreatorAppID are ignored, so every item of the consumer app
            // matches.
            s_Queries[handle] = new Query { Type = eQueryType, Consumer = nConsumerAppID, Page = unPage };
            return new UGCQueryHandle_t(handle);
        }

        public static SteamAPICall_t SendQueryUGCRequest(UGCQueryHandle_t handle)
        {
            SteamAPI.CheckInitialized();
            if (!s_Queries.TryGetValue(handle.m_UGCQueryHandle, out Query q)) return SteamAPICall_t.Invalid;
            return SteamAPI.Call(() =>
            {
                List<Item> all = LoadAll().Where(i => i.AppId == q.Consumer.m_AppId).ToList();
                // Only RankedByLastUpdatedDate sorts by update time. Every other query type, vote
                // and trend included, lists the newest created items first, and ties go to the
                // higher id.
                all = (q.Type == EUGCQuery.k_EUGCQuery_RankedByLastUpdatedDate
                    ? all.OrderByDescending(i => i.TimeUpdated)
                    : all.OrderByDescending(i => i.TimeCreated)).ThenByDescending(i => i.Id).ToList();
                q.Results = all.Skip((int)(q.Page - 1) * Constants.kNumUGCResultsPerPage).Take(Constants.kNumUGCResultsPerPage).ToList();
                return new SteamUGCQueryCompleted_t
                {
                    m_handle = handle,
                    m_eResult = EResult.k_EResultOK,
                    m_unNumResultsReturned = (uint)q.Results.Count,
                    m_unTotalMatchingResults = (uint)all.Count
                };
            });
        }

        public static bool GetQueryUGCResult(UGCQueryHandle_t handle, uint index, out SteamUGCDetails_t pDetails)
        {
            pDetails = default;
            Item item = QueryResult(handle, index);
            if (item == null) return false;
            string dir = ItemDir(item.Id);
            // The file type is always Community and the result always OK, whatever the item.
            pDetails = new SteamUGCDetails_t
            {
                m_nPublishedFileId = new PublishedFileId_t(item.Id),
                m_eResult = EResult.k_EResultOK,
                m_eFileType = EWorkshopFileType.k_EWorkshopFileTypeCommunity,
                m_nConsumerAppID = new AppId_t(item.AppId),
                m_rgchTitle = item.Title,
                m_rgchDescription = item.Description,
                m_ulSteamIDOwner = item.Owner,
                m_rtimeCreated = item.TimeCreated,
                m_rtimeUpdated = item.TimeUpdated,
                m_eVisibility = (ERemoteStoragePublishedFileVisibility)item.Visibility,
                m_nFileSize = (int)FolderSize(Path.Combine(dir, "content")),
                m_nPreviewFileSize = item.Preview != null ? (int)new FileInfo(Path.Combine(dir, item.Preview)).Length : 0
            };
            return true;
        }

        public static bool GetQueryUGCPreviewURL(UGCQueryHandle_t handle, uint index, out string pchURL, uint cchURLSize)
        {
            pchURL = string.Empty;
            Item item = QueryResult(handle, index);
            if (item == null || item.Preview == null) return false;
            // The preview link is a file: URI of the local copy, not a web address on Steam's
            // servers. With cchURLSize 10, a longer link is cut to 9 characters, and 0 leaves it
            // whole.
            pchURL = new Uri(Path.GetFullPath(Path.Combine(ItemDir(item.Id), item.Preview))).AbsoluteUri;
            if (cchURLSize > 0 && pchURL.Length > cchURLSize - 1) pchURL = pchURL.Substring(0, (int)cchURLSize - 1);
            return true;
        }

        public static bool ReleaseQueryUGCRequest(UGCQueryHandle_t handle) => s_Queries.Remove(handle.m_UGCQueryHandle);

        private static Item QueryResult(UGCQueryHandle_t handle, uint index)
        {
            if (!s_Queries.TryGetValue(handle.m_UGCQueryHandle, out Query q) || q.Results == null || index >= q.Results.Count) return null;
            return q.Results[(int)index];
        }

        // ---- subscriptions and installed items ----

        public static SteamAPICall_t SubscribeItem(PublishedFileId_t nPublishedFileID)
        {
            SteamAPI.CheckInitialized();
            ulong id = nPublishedFileID.m_PublishedFileId;
            return SteamAPI.Call(() =>
            {
                EResult r = EResult.k_EResultFileNotFound;
                if (Load(id) != null)
                {
                    HashSet<ulong> subs = Subscriptions();
                    subs.Add(id);
                    SaveSubscriptions(subs);
                    // The item is installed during the subscribe result's own dispatch, and
                    // ItemInstalled_t follows one frame later, whereas Steam downloads a
                    // subscribed item in the background.
                    Install(id);
                    SteamAPI.Post(() => new ItemInstalled_t { m_unAppID = new AppId_t(Load(id)?.AppId ?? 0), m_nPublishedFileId = nPublishedFileID });
                    r = EResult.k_EResultOK;
                }
                return new RemoteStorageSubscribePublishedFileResult_t { m_eResult = r, m_nPublishedFileId = nPublishedFileID };
            });
        }

        public static SteamAPICall_t UnsubscribeItem(PublishedFileId_t nPublishedFileID)
        {
            SteamAPI.CheckInitialized();
            ulong id = nPublishedFileID.m_PublishedFileId;
            return SteamAPI.Call(() =>
            {
                HashSet<ulong> subs = Subscriptions();
                EResult r = subs.Remove(id) ? EResult.k_EResultOK : EResult.k_EResultFail;
                SaveSubscriptions(subs);
                if (Directory.Exists(InstallDir(id))) Directory.Delete(InstallDir(id), true);
                File.Delete(InstallStamp(id));
                return new RemoteStorageUnsubscribePublishedFileResult_t { m_eResult = r, m_nPublishedFileId = nPublishedFileID };
            });
        }

        /// <summary>Downloads (installs or updates) an item; DownloadItemResult_t reports the end.</summary>
        public static bool DownloadItem(PublishedFileId_t nPublishedFileID, bool bHighPriority)
        {
            SteamAPI.CheckInitialized();
            ulong id = nPublishedFileID.m_PublishedFileId;
            if (id == 0 || Load(id) == null) return false;
            s_Downloads.Add(id);
            // bHighPriority is ignored, and the whole item is copied at once when
            // DownloadItemResult_t is dispatched, so the download has no progress in between.
            SteamAPI.Post(() =>
            {
                s_Downloads.Remove(id);
                EResult r = Install(id) ? EResult.k_EResultOK : EResult.k_EResultFileNotFound;
                return new DownloadItemResult_t { m_unAppID = new AppId_t(Load(id)?.AppId ?? 0), m_nPublishedFileId = nPublishedFileID, m_eResult = r };
            });
            return true;
        }

        public static uint GetItemState(PublishedFileId_t nPublishedFileID)
        {
            SteamAPI.CheckInitialized();
            ulong id = nPublishedFileID.m_PublishedFileId;
            // LegacyItem and DownloadPending are never reported. Downloading lasts from
            // DownloadItem until its result is dispatched.
            EItemState state = EItemState.k_EItemStateNone;
            if (Subscriptions().Contains(id)) state |= EItemState.k_EItemStateSubscribed;
            if (Directory.Exists(InstallDir(id)))
            {
                state |= EItemState.k_EItemStateInstalled;
                Item item = Load(id);
                if (item != null && Installed(id).revision < item.Revision) state |= EItemState.k_EItemStateNeedsUpdate;
            }
            if (s_Downloads.Contains(id)) state |= EItemState.k_EItemStateDownloading;
            return (uint)state;
        }

        internal static void Reset()
        {
            s_Updates.Clear();
            s_Queries.Clear();
            s_Downloads.Clear();
        }

        private static bool Install(ulong id)
        {
            Item item = Load(id);
            if (item == null) return false;
            string dir = InstallDir(id);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            string content = Path.Combine(ItemDir(id), "content");
            if (Directory.Exists(content)) CopyFolder(content, dir);
            else Directory.CreateDirectory(dir);
            File.WriteAllLines(InstallStamp(id), new[] { item.Revision.ToString(), item.TimeUpdated.ToString() });
            return true;
        }

        // The revision and the update time of the item when it was installed.
        private static (int revision, uint time) Installed(ulong id)
        {
            string[] lines = File.Exists(InstallStamp(id)) ? File.ReadAllLines(InstallStamp(id)) : new string[0];
            return lines.Length == 2 && int.TryParse(lines[0], out int r) && uint.TryParse(lines[1], out uint t) ? (r, t) : (-1, 0u);
        }

        // ---- storage ----

        private static Item Load(ulong id)
        {
            string file = Path.Combine(ItemDir(id), "item.json");
            return File.Exists(file) ? JsonSerializer.Deserialize<Item>(File.ReadAllText(file)) : null;
        }

        private static IEnumerable<Item> LoadAll()
        {
            string items = Path.Combine(Root, "items");
            if (!Directory.Exists(items)) yield break;
            foreach (string d in Directory.GetDirectories(items))
            {
                Item item = ulong.TryParse(Path.GetFileName(d), out ulong id) ? Load(id) : null;
                if (item != null) yield return item;
            }
        }

        private static void Save(Item item)
        {
            Directory.CreateDirectory(ItemDir(item.Id));
            File.WriteAllText(Path.Combine(ItemDir(item.Id), "item.json"), JsonSerializer.Serialize(item));
        }

        private static HashSet<ulong> Subscriptions()
        {
            HashSet<ulong> subs = new HashSet<ulong>();
            if (File.Exists(SubscriptionsFile))
                foreach (string line in File.ReadAllLines(SubscriptionsFile))
                    if (ulong.TryParse(line.Trim(), out ulong id)) subs.Add(id);
            return subs;
        }

        private static void SaveSubscriptions(HashSet<ulong> subs)
        {
            Directory.CreateDirectory(Root);
            File.WriteAllLines(SubscriptionsFile, subs.OrderBy(i => i).Select(i => i.ToString()));
        }

        private static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(from)) CopyFolder(d, Path.Combine(to, Path.GetFileName(d)));
        }

        private static ulong FolderSize(string dir)
            => Directory.Exists(dir) ? (ulong)Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length) : 0UL;
    }
}
