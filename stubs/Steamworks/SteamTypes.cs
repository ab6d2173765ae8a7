// Stand-in for the Steamworks.NET value types, enums and callback structs of the Workshop (UGC) API
// that the game and its Workshop script use.
using System;

namespace Steamworks
{
    /// <summary>
    /// Unlike Steamworks.NET, this type and UGCUpdateHandle_t have no Invalid member.
    /// </summary>
    public struct PublishedFileId_t : IEquatable<PublishedFileId_t>
    {
        public ulong m_PublishedFileId;

        public PublishedFileId_t(ulong value) => m_PublishedFileId = value;

        public override string ToString() => m_PublishedFileId.ToString();
        public override bool Equals(object other) => other is PublishedFileId_t o && Equals(o);
        public override int GetHashCode() => m_PublishedFileId.GetHashCode();
        public bool Equals(PublishedFileId_t other) => m_PublishedFileId == other.m_PublishedFileId;
        public static bool operator ==(PublishedFileId_t x, PublishedFileId_t y) => x.m_PublishedFileId == y.m_PublishedFileId;
        public static bool operator !=(PublishedFileId_t x, PublishedFileId_t y) => !(x == y);
    }

    public struct UGCQueryHandle_t : IEquatable<UGCQueryHandle_t>
    {
        public static readonly UGCQueryHandle_t Invalid = new UGCQueryHandle_t(0xffffffffffffffffUL);
        public ulong m_UGCQueryHandle;

        public UGCQueryHandle_t(ulong value) => m_UGCQueryHandle = value;

        public override string ToString() => m_UGCQueryHandle.ToString();
        public override bool Equals(object other) => other is UGCQueryHandle_t o && Equals(o);
        public override int GetHashCode() => m_UGCQueryHandle.GetHashCode();
        public bool Equals(UGCQueryHandle_t other) => m_UGCQueryHandle == other.m_UGCQueryHandle;
        public static bool operator ==(UGCQueryHandle_t x, UGCQueryHandle_t y) => x.m_UGCQueryHandle == y.m_UGCQueryHandle;
        public static bool operator !=(UGCQueryHandle_t x, UGCQueryHandle_t y) => !(x == y);
    }

    public struct UGCUpdateHandle_t : IEquatable<UGCUpdateHandle_t>
    {
        public ulong m_UGCUpdateHandle;

        public UGCUpdateHandle_t(ulong value) => m_UGCUpdateHandle = value;

        public override string ToString() => m_UGCUpdateHandle.ToString();
        public override bool Equals(object other) => other is UGCUpdateHandle_t o && Equals(o);
        public override int GetHashCode() => m_UGCUpdateHandle.GetHashCode();
        public bool Equals(UGCUpdateHandle_t other) => m_UGCUpdateHandle == other.m_UGCUpdateHandle;
        public static bool operator ==(UGCUpdateHandle_t x, UGCUpdateHandle_t y) => x.m_UGCUpdateHandle == y.m_UGCUpdateHandle;
        public static bool operator !=(UGCUpdateHandle_t x, UGCUpdateHandle_t y) => !(x == y);
    }

    public struct SteamAPICall_t : IEquatable<SteamAPICall_t>
    {
        public static readonly SteamAPICall_t Invalid = new SteamAPICall_t(0x0UL);
        public ulong m_SteamAPICall;

        public SteamAPICall_t(ulong value) => m_SteamAPICall = value;

        public override string ToString() => m_SteamAPICall.ToString();
        public override bool Equals(object other) => other is SteamAPICall_t o && Equals(o);
        public override int GetHashCode() => m_SteamAPICall.GetHashCode();
        public bool Equals(SteamAPICall_t other) => m_SteamAPICall == other.m_SteamAPICall;
        public static bool operator ==(SteamAPICall_t x, SteamAPICall_t y) => x.m_SteamAPICall == y.m_SteamAPICall;
        public static bool operator !=(SteamAPICall_t x, SteamAPICall_t y) => !(x == y);
    }

    public struct AppId_t : IEquatable<AppId_t>
    {
        public static readonly AppId_t Invalid = new AppId_t(0x0);
        public uint m_AppId;

        public AppId_t(uint value) => m_AppId = value;

        public override string ToString() => m_AppId.ToString();
        public override bool Equals(object other) => other is AppId_t o && Equals(o);
        public override int GetHashCode() => m_AppId.GetHashCode();
        public bool Equals(AppId_t other) => m_AppId == other.m_AppId;
        public static bool operator ==(AppId_t x, AppId_t y) => x.m_AppId == y.m_AppId;
        public static bool operator !=(AppId_t x, AppId_t y) => !(x == y);
    }

    public struct CSteamID : IEquatable<CSteamID>
    {
        public ulong m_SteamID;

        public CSteamID(ulong ulSteamID) => m_SteamID = ulSteamID;

        public override string ToString() => m_SteamID.ToString();
        public override bool Equals(object other) => other is CSteamID o && Equals(o);
        public override int GetHashCode() => m_SteamID.GetHashCode();
        public bool Equals(CSteamID other) => m_SteamID == other.m_SteamID;
        public static bool operator ==(CSteamID x, CSteamID y) => x.m_SteamID == y.m_SteamID;
        public static bool operator !=(CSteamID x, CSteamID y) => !(x == y);
    }

    /// <summary>
    /// Only five of Steam's result codes are defined, with Steam's own numbers; the rest of Steam's
    /// codes are missing.
    /// </summary>
    public enum EResult
    {
        k_EResultOK = 1,
        k_EResultFail = 2,
        k_EResultInvalidParam = 8,
        k_EResultFileNotFound = 9,
        k_EResultAccessDenied = 15
    }

    [Flags]
    public enum EItemState
    {
        k_EItemStateNone = 0,
        k_EItemStateSubscribed = 1,
        k_EItemStateLegacyItem = 2,
        k_EItemStateInstalled = 4,
        k_EItemStateNeedsUpdate = 8,
        k_EItemStateDownloading = 16,
        k_EItemStateDownloadPending = 32
    }

    public enum EUGCQuery
    {
        k_EUGCQuery_RankedByVote = 0,
        k_EUGCQuery_RankedByPublicationDate = 1,
        k_EUGCQuery_AcceptedForGameRankedByAcceptanceDate = 2,
        k_EUGCQuery_RankedByTrend = 3,
        k_EUGCQuery_RankedByLastUpdatedDate = 19
    }

    public enum EUGCMatchingUGCType
    {
        k_EUGCMatchingUGCType_Items = 0,
        k_EUGCMatchingUGCType_Items_Mtx = 1,
        k_EUGCMatchingUGCType_Items_ReadyToUse = 2,
        k_EUGCMatchingUGCType_All = -1
    }

    public enum EWorkshopFileType
    {
        k_EWorkshopFileTypeCommunity = 0,
        k_EWorkshopFileTypeMicrotransaction = 1,
        k_EWorkshopFileTypeCollection = 2
    }

    public enum ERemoteStoragePublishedFileVisibility
    {
        k_ERemoteStoragePublishedFileVisibilityPublic = 0,
        k_ERemoteStoragePublishedFileVisibilityFriendsOnly = 1,
        k_ERemoteStoragePublishedFileVisibilityPrivate = 2
    }

    public static class Constants
    {
        public const int kNumUGCResultsPerPage = 50;
        public const int k_cchPublishedDocumentTitleMax = 128 + 1;
        public const int k_cchPublishedDocumentDescriptionMax = 8000;
    }

    /// <summary>
    /// Holds fewer fields than the Steamworks.NET struct, and the title and description are plain
    /// strings rather than text read from fixed byte buffers.
    /// </summary>
    public struct SteamUGCDetails_t
    {
        public PublishedFileId_t m_nPublishedFileId;
        public EResult m_eResult;
        public EWorkshopFileType m_eFileType;
        public AppId_t m_nConsumerAppID;
        public string m_rgchTitle;
        public string m_rgchDescription;
        public ulong m_ulSteamIDOwner;
        public uint m_rtimeCreated;
        public uint m_rtimeUpdated;
        public ERemoteStoragePublishedFileVisibility m_eVisibility;
        public int m_nFileSize;
        public int m_nPreviewFileSize;
    }

    /// <summary>
    /// These result structs carry no callback id, unlike those of Steamworks.NET, because SteamAPI
    /// matches them to listeners by their C# type; this one also lacks the cached-data flag and the
    /// next cursor.
    /// </summary>
    public struct SteamUGCQueryCompleted_t
    {
        public UGCQueryHandle_t m_handle;
        public EResult m_eResult;
        public uint m_unNumResultsReturned;
        public uint m_unTotalMatchingResults;
    }

    /// <summary>
    /// Lacks the flag Steamworks.NET sets when the user must accept the Workshop legal agreement,
    /// and SubmitItemUpdateResult_t lacks it too.
    /// </summary>
    public struct CreateItemResult_t
    {
        public EResult m_eResult;
        public PublishedFileId_t m_nPublishedFileId;
    }

    public struct SubmitItemUpdateResult_t
    {
        public EResult m_eResult;
        public PublishedFileId_t m_nPublishedFileId;
    }

    public struct RemoteStorageSubscribePublishedFileResult_t
    {
        public EResult m_eResult;
        public PublishedFileId_t m_nPublishedFileId;
    }

    public struct RemoteStorageUnsubscribePublishedFileResult_t
    {
        public EResult m_eResult;
        public PublishedFileId_t m_nPublishedFileId;
    }

    public struct DownloadItemResult_t
    {
        public AppId_t m_unAppID;
        public PublishedFileId_t m_nPublishedFileId;
        public EResult m_eResult;
    }

    public struct ItemInstalled_t
    {
        public AppId_t m_unAppID;
        public PublishedFileId_t m_nPublishedFileId;
    }
}
