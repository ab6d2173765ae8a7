using System;
using Steamworks;
using UnityEngine;

/// <summary>
/// Workshop client of the two Workshop menus: uploads a repaint folder as a new item or as an
/// update, queries all items of the game for the overview, subscribes, unsubscribes and downloads.
/// Results arrive later through the CallResults; a finished subscribe, unsubscribe or download
/// queries the list again so the overview rebuilds its rows.
/// </summary>
public class Script_SteamWorkshop : MonoBehaviour
{
    [HideInInspector] public string upload_PathFolder;
    [HideInInspector] public string upload_PathPreviewImage;
    [HideInInspector] public string upload_modTitle;
    [HideInInspector] public string upload_modDesc;

    private CallResult<CreateItemResult_t> callResult_CreateItem;
    private CallResult<SubmitItemUpdateResult_t> callResult_SubmitItemUpdate;
    private CallResult<SteamUGCQueryCompleted_t> callResult_Query;
    private CallResult<RemoteStorageSubscribePublishedFileResult_t> callResult_Subscribe;
    private CallResult<RemoteStorageUnsubscribePublishedFileResult_t> callResult_Unsubscribe;
    private Callback<DownloadItemResult_t> callback_Download;

    private void Awake()
    {
        GameHelper.Base.script_SteamWorkshop = this;

        callResult_CreateItem = CallResult<CreateItemResult_t>.Create(OnCreateItem);
        callResult_SubmitItemUpdate = CallResult<SubmitItemUpdateResult_t>.Create(OnSubmitItemUpdate);
        callResult_Query = CallResult<SteamUGCQueryCompleted_t>.Create(OnQueryCompleted);
        callResult_Subscribe = CallResult<RemoteStorageSubscribePublishedFileResult_t>.Create((result, ioFailure) => malAllesAuslesen());
        callResult_Unsubscribe = CallResult<RemoteStorageUnsubscribePublishedFileResult_t>.Create((result, ioFailure) => malAllesAuslesen());
        callback_Download = Callback<DownloadItemResult_t>.Create(result => malAllesAuslesen());
    }

    /// <summary>
    /// Creates a new item; its content and texts are sent by malUpdaten once the id is known.
    /// </summary>
    public void malHochladen()
    {
        callResult_CreateItem.Set(SteamUGC.CreateItem(SteamUtils.GetAppID(), EWorkshopFileType.k_EWorkshopFileTypeCommunity));
    }

    public void malUpdaten(PublishedFileId_t publishedFileId)
    {
        UGCUpdateHandle_t handle = SteamUGC.StartItemUpdate(SteamUtils.GetAppID(), publishedFileId);
        SteamUGC.SetItemTitle(handle, upload_modTitle);
        SteamUGC.SetItemDescription(handle, upload_modDesc);
        SteamUGC.SetItemContent(handle, upload_PathFolder);
        SteamUGC.SetItemPreview(handle, upload_PathPreviewImage);
        callResult_SubmitItemUpdate.Set(SteamUGC.SubmitItemUpdate(handle, null));
    }

    public void malAllesAuslesen()
    {
        UGCQueryHandle_t handle = SteamUGC.CreateQueryAllUGCRequest(EUGCQuery.k_EUGCQuery_RankedByPublicationDate, EUGCMatchingUGCType.k_EUGCMatchingUGCType_Items, SteamUtils.GetAppID(), SteamUtils.GetAppID(), 1);
        callResult_Query.Set(SteamUGC.SendQueryUGCRequest(handle));
    }

    public void malRunterladen(PublishedFileId_t publishedFileId)
    {
        SteamUGC.DownloadItem(publishedFileId, true);
    }

    public void subscribeItem(PublishedFileId_t publishedFileId)
    {
        callResult_Subscribe.Set(SteamUGC.SubscribeItem(publishedFileId));
    }

    public void unsubscribeItem(PublishedFileId_t publishedFileId)
    {
        callResult_Unsubscribe.Set(SteamUGC.UnsubscribeItem(publishedFileId));
    }

    public DateTime ConvertFromUnixTimestamp(uint timestamp)
    {
        return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(timestamp);
    }

    private void OnCreateItem(CreateItemResult_t result, bool ioFailure)
    {
        if (ioFailure || result.m_eResult != EResult.k_EResultOK) endUpload(false);
        else malUpdaten(result.m_nPublishedFileId);
    }

    private void OnSubmitItemUpdate(SubmitItemUpdateResult_t result, bool ioFailure)
    {
        endUpload(!ioFailure && result.m_eResult == EResult.k_EResultOK);
    }

    /// <summary>
    /// The Upload menu showed its uploading panel when the upload started. A refused create or
    /// update shows its error panel.
    /// </summary>
    private void endUpload(bool done)
    {
        GameHelper.Base.script_Menu_SteamWorkshop_Upload.hidePanel_isCurrentlyUploading();
        if (done) GameHelper.Base.script_Menu_SteamWorkshop_Upload.showPanel_UploadDone();
        else GameHelper.Base.script_Menu_SteamWorkshop_Upload.showPanel_ErrorMessage(GameHelper.Language.listLanguageData[GameHelper.Language.getCurrentLanguageIndex()].menuSteamWorkshop_Upload_text_ErrorMessage_IsNotCurrentSteamUser);
    }

    private void OnQueryCompleted(SteamUGCQueryCompleted_t result, bool ioFailure)
    {
        GameHelper.Base.script_Menu_SteamWorkshop_Overview.createWorkshopItems(result, ioFailure);
        SteamUGC.ReleaseQueryUGCRequest(result.m_handle);
    }
}
