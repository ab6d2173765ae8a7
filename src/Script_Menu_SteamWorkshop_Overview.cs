/*
 * Drives a Steam Workshop overview menu that stays alive across scene loads and registers itself
 * in GameHelper.Base so other scripts can reach it. Refreshing waits briefly and then calls
 * malAllesAuslesen on the workshop script; createWorkshopItems takes a completed UGC query, turns
 * each result into an AvailableWorkshopItem and rebuilds one row per item, after which a coroutine
 * fetches preview images in list order. Each row's buttons report their list index back here, and
 * the matching item's file id is passed on for subscribe, unsubscribe or download. Pointer hover
 * and the input manager share one active text element, which executeActiveTextElement acts on.
 */
using System.Collections;
using System.Collections.Generic;
using Steamworks;
using UnityEngine;
using UnityEngine.UI;

public class Script_Menu_SteamWorkshop_Overview : MonoBehaviour
{
	public GameObject WorkshopItemButtonParentContainer;
	public GameObject WorkshopItemButtonContainer;
	public ScrollRect scrollRect;
	/// <summary>
	/// Rebuilt on every query result; row buttons index into it by position, so its order must
	/// match the rows.
	/// </summary>
	public List<AvailableWorkshopItem> listAvailableWorkshopItems;

	public Image btn_Close_Image;
	public Image btn_Refresh_Image;
	public Image btn_Overview_Image;
	public Image btn_Upload_Image;

	public Text btn_Close_Text;
	public Text btn_Refresh_Text;
	public Text btn_Overview_Text;
	public Text btn_Upload_Text;

	public Text text_Title;
	public Text text_Hint;


	/// <summary>
	/// Mirrored into script_Manager_Input so keyboard and pointer input act on the same element.
	/// </summary>
	[HideInInspector] public Text activeTextElement;

	private void Awake()
	{
		DontDestroyOnLoad(gameObject);

		GameHelper.Base.script_Menu_SteamWorkshop_Overview = this;

		// Subscribed before the first OnLanguageChanged call so later language switches relabel
		// the menu.
		GameHelper.Language.OnLanguageChanged += OnLanguageChanged;

		changeLook();
		OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

		activeTextElement = btn_Close_Text;

		// The menu starts hidden; show or refreshWorkshopItemList reactivates it.
		hide();
	}

	private void Start()
	{
	}

	private void Update()
	{
	}


	//events

	public void OnLanguageChanged(int languageIndex)
	{
		GameHelper.LanguageData languageData = GameHelper.Language.listLanguageData[languageIndex];
		text_Title.text = languageData.menuSteamWorkshop_Overview_text_Title;
		text_Hint.text = languageData.menuSteamWorkshop_Overview_text_Hint;

		btn_Overview_Text.text = languageData.menuSteamWorkshop_Overview_btn_Overview;
		btn_Upload_Text.text = languageData.menuSteamWorkshop_Overview_btn_Upload;

		btn_Close_Text.text = languageData.menuSteamWorkshop_Overview_btn_Close;
		btn_Refresh_Text.text = languageData.menuSteamWorkshop_Overview_btn_Refresh;
	}

	public void changeLook()
	{
		// Only the title and close button are styled here; setActiveTextElement calls this first
		// to reset the close button's look before highlighting a new element.
		text_Title.color = GameHelper.Base.script_Main.UI_color_normal;

		btn_Close_Text.color = GameHelper.Core.color_normal;
		btn_Close_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.ColorTint;
	}

	public void show(bool refreshList)
	{
		gameObject.SetActive(true);
		changeLook();

		// Resetting to the close button puts the input manager on a known element every time the
		// menu opens.
		setActiveTextElement(btn_Close_Text, btn_Close_Image);
		GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

		// The menu action map is switched on after the input manager has its active element.
		GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_SteamWorkshop_Overview);

		setActiveTextElement(btn_Close_Text, btn_Close_Image);

		if (refreshList) refreshWorkshopItemList();
	}

	public void refreshWorkshopItemList()
	{
		// The object must be active before the coroutine starts; Unity refuses to start coroutines
		// on inactive objects.
		gameObject.SetActive(true);

		// Both coroutines were started by name, so stopping them by name works; an old preview
		// download would otherwise write into rows about to be destroyed.
		StopCoroutine("downloadWorkshopItemPreviewImages");
		StopCoroutine("getListOfWorkshopItems");
		StartCoroutine("getListOfWorkshopItems");
	}


	public void hide()
	{
		gameObject.SetActive(false);
	}

	public void moveElementUp()
	{
	}

	public void moveElementDown()
	{
	}

	public void moveElementLeft()
	{
	}

	public void moveElementRight()
	{
	}

//events

	public void btn_Overview_PointerEnter()
	{
		setActiveTextElement(btn_Overview_Text, null);
	}

	public void btn_Overview_PointerLeftClick()
	{
		executeActiveTextElement();
	}


	public void btn_Upload_PointerEnter()
	{
		setActiveTextElement(btn_Upload_Text, null);
	}

	public void btn_Upload_PointerLeftClick()
	{
		executeActiveTextElement();
	}

	public void btn_Close_PointerEnter()
	{
		setActiveTextElement(btn_Close_Text, btn_Close_Image);
	}

	public void btn_Close_PointerLeftClick()
	{
		executeActiveTextElement();
	}

	public void btn_WorkshopItemButton_PointerEnter(int buttonIndex)
	{
	}

	public void btn_WorkshopItemButton_PointerLeftClick(int buttonIndex)
	{
	}

	public void btn_WorkshopItemSubscribeButton_PointerEnter(int buttonIndex)
	{
	}

	public void btn_WorkshopItemSubscribeButton_PointerLeftClick(int buttonIndex)
	{
		listAvailableWorkshopItems[buttonIndex].subscribeButton.transform.GetChild(0).gameObject.GetComponent<Text>().text = "processing";

		// The label shows "processing" on every click, but a request is sent only when the item is
		// recorded as not subscribed.
		if (!listAvailableWorkshopItems[buttonIndex].isSubscribed) GameHelper.Base.script_SteamWorkshop.subscribeItem(listAvailableWorkshopItems[buttonIndex].publishedFileId_t);
	}

	public void btn_WorkshopItemUnsubscribeButton_PointerEnter(int buttonIndex)
	{
	}

	public void btn_WorkshopItemUnsubscribeButton_PointerLeftClick(int buttonIndex)
	{
		listAvailableWorkshopItems[buttonIndex].unsubscribeButton.transform.GetChild(0).gameObject.GetComponent<Text>().text = "processing";

		if (listAvailableWorkshopItems[buttonIndex].isSubscribed) GameHelper.Base.script_SteamWorkshop.unsubscribeItem(listAvailableWorkshopItems[buttonIndex].publishedFileId_t);
	}

	public void btn_WorkshopItemDownloadButton_PointerEnter(int buttonIndex)
	{
	}

	public void btn_WorkshopItemDownloadButton_PointerLeftClick(int buttonIndex)
	{
		listAvailableWorkshopItems[buttonIndex].downloadButton.transform.GetChild(0).gameObject.GetComponent<Text>().text = "downloading";

		GameHelper.Base.script_SteamWorkshop.malRunterladen(listAvailableWorkshopItems[buttonIndex].publishedFileId_t);
	}

	public void setActiveTextElement(Text textElement, Image imageElement)
	{
		// While the internal console is open, hover and execute are ignored so the menu does not
		// steal its input.
		if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;

		changeLook();

		activeTextElement = textElement;

		// Overview and upload hovers pass a null image, so only the text element changes for them.
		if (imageElement != null) imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;


		GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
	}

	public void executeActiveTextElement()
	{
		if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy) return;

		// Dispatch compares Text references, so it works only for the Text fields assigned on this
		// component.
		if (activeTextElement == btn_Overview_Text)
		{
		}
		else if (activeTextElement == btn_Upload_Text)
		{
			// The upload menu opens without refreshing, and this menu then deactivates itself.
			GameHelper.Base.script_Menu_SteamWorkshop_Upload.show(false);
			hide();
		}
		else if (activeTextElement == btn_Close_Text)
		{
			goBack();
		}
	}

	public void goBack()
	{
		GameHelper.Base.script_Menu_Main.show();
		hide();
	}


	private IEnumerator getListOfWorkshopItems()
	{
		// The short wait lets show() finish before malAllesAuslesen runs; its results are not
		// handled here.
		yield return new WaitForSeconds(0.2f);
		GameHelper.Base.script_SteamWorkshop.malAllesAuslesen();
	}

	//events

	public void createWorkshopItems(SteamUGCQueryCompleted_t pCallback, bool bIOFailure)
	{
		// The old list is emptied from the front before being replaced, so any other holder of
		// that list reference sees it empty.
		if (listAvailableWorkshopItems != null)
			for (int i = listAvailableWorkshopItems.Count, t = 0; t < i; t++)
				listAvailableWorkshopItems.RemoveAt(0);

		listAvailableWorkshopItems = new List<AvailableWorkshopItem>();

		// The query index is unsigned, matching GetQueryUGCResult's index parameter.
		for (var i = 0u; i < pCallback.m_unTotalMatchingResults; i++)
		{
			var itemDetails = new SteamUGCDetails_t();
			SteamUGC.GetQueryUGCResult(pCallback.m_handle, i, out itemDetails);

			var isSubscribed = false;
			var validForUse = false;
			var needsUpdate = false;
			var isInstalled = false;

			// GetItemState returns a bit mask; each test below checks one bit and sets the flag
			// named on that line.
			var state = SteamUGC.GetItemState(itemDetails.m_nPublishedFileId);
			if ((state & 1u) == 1u) isSubscribed = true;

			if ((state & 16u) == 16u) validForUse = true;

			if ((state & 8u) == 8u) needsUpdate = true;

			if ((state & 4u) == 4u) isInstalled = true;

			var dtFromEpochBase = itemDetails.m_rtimeCreated;

			// m_rtimeCreated is in Unix seconds; the converted value is stored beside the raw one.
			var latestDateTime = GameHelper.Base.script_SteamWorkshop.ConvertFromUnixTimestamp(dtFromEpochBase);

			var previewURL = string.Empty;

			// The 200 is the size of the URL buffer Steamworks may fill.
			SteamUGC.GetQueryUGCPreviewURL(pCallback.m_handle, i, out previewURL, 200);

			listAvailableWorkshopItems.Add(new AvailableWorkshopItem());

			// The item is filled through the reference just added, so its fields land in the list
			// entry itself.
			var tmpItem = listAvailableWorkshopItems[listAvailableWorkshopItems.Count - 1];

			tmpItem.title = itemDetails.m_rgchTitle;
			tmpItem.desc = itemDetails.m_rgchDescription;
			tmpItem.isSubscribed = isSubscribed;
			tmpItem.isInstalled = isInstalled;
			tmpItem.publishedFileId_t = itemDetails.m_nPublishedFileId;
			tmpItem.needsUpdate = needsUpdate;
			tmpItem.creationTime = itemDetails.m_rtimeCreated;
			tmpItem.creationTimeDT = latestDateTime;
			tmpItem.previewURL = previewURL;
		}

		createWorkshopItemButtons();
	}

	public void createWorkshopItemButtons()
	{
		int currentLanguage = GameHelper.Language.getCurrentLanguageIndex();
		var languageData = GameHelper.Language.listLanguageData[currentLanguage];

		// Preview downloads are stopped before rows are destroyed, because they write into the
		// rows' RawImage components.
		StopCoroutine("downloadWorkshopItemPreviewImages");

		// Destroy is deferred to the end of the frame, so childCount and GetChild(t) stay valid
		// while this loop runs.
		for (int i = WorkshopItemButtonContainer.transform.childCount, t = 0; t < i; t++)
			Destroy(WorkshopItemButtonContainer.transform.GetChild(t).gameObject);

		var numItems = listAvailableWorkshopItems.Count;

		// Each row is 163 high with a 7 gap, so 3 items give a content height of 3 * 170 = 510.
		WorkshopItemButtonParentContainer.GetComponent<RectTransform>().sizeDelta = new Vector2(1053, numItems * (163 + 7));

		for (var i = 0; i < numItems; i++)
		{
			// The entry prefab's child order is relied on: 0 title, 1 description, 2 preview
			// image, 3 subscribe, 4 unsubscribe, 5 download.
			var tmpButton = Instantiate(GameHelper.Base.script_Main.Menu_SteamWorkshop_WorkshopItemEntry, new Vector3(0, 0, 0), Quaternion.identity, WorkshopItemButtonContainer.transform);

			var tmpScript1 = tmpButton.GetComponent<Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemButton>();

			var tmpSubscribeButton = tmpButton.transform.GetChild(3).gameObject;
			var tmpUnsubscribeButton = tmpButton.transform.GetChild(4).gameObject;
			var tmpScript2 = tmpSubscribeButton.GetComponent<Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemSubscribeButton>();
			var tmpScript3 = tmpUnsubscribeButton.GetComponent<Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemUnsubscribeButton>();
			var tmpDownloadButton = tmpButton.transform.GetChild(5).gameObject;
			var tmpScript4 = tmpDownloadButton.GetComponent<Script_UIEventHandler_Menu_SteamWorkshop_WorkshopItemDownloadButton>();

			// Every handler on the row gets the same list index, which the click methods above use
			// to find the item.
			tmpScript1.buttonIndex = i;
			tmpScript2.buttonIndex = i;
			tmpScript3.buttonIndex = i;
			tmpScript4.buttonIndex = i;

			listAvailableWorkshopItems[i].subscribeButton = tmpSubscribeButton;
			listAvailableWorkshopItems[i].unsubscribeButton = tmpUnsubscribeButton;
			listAvailableWorkshopItems[i].downloadButton = tmpDownloadButton;

			listAvailableWorkshopItems[i].rawImagePreview = tmpButton.transform.GetChild(2).gameObject.GetComponent<RawImage>();

			// Only one of the subscribe and unsubscribe buttons is visible, chosen from the
			// subscription state read at query time.
			if (listAvailableWorkshopItems[i].isSubscribed)
			{
				tmpSubscribeButton.SetActive(false);
				tmpUnsubscribeButton.SetActive(true);
				tmpUnsubscribeButton.transform.GetChild(0).gameObject.GetComponent<Text>().text = languageData.menuSteamWorkshop_Overview_btn_Unsubscribe;
			}
			else
			{
				tmpUnsubscribeButton.SetActive(false);
				tmpSubscribeButton.SetActive(true);
				tmpSubscribeButton.transform.GetChild(0).gameObject.GetComponent<Text>().text = languageData.menuSteamWorkshop_Overview_btn_Subscribe;
			}

			if (!listAvailableWorkshopItems[i].needsUpdate)
				tmpDownloadButton.transform.GetChild(0).gameObject.GetComponent<Text>().text = languageData.menuSteamWorkshop_Overview_btn_Download;
			else
				tmpDownloadButton.transform.GetChild(0).gameObject.GetComponent<Text>().text = languageData.menuSteamWorkshop_Overview_btn_RefreshItem;

			// The download button is hidden only for items that are installed and up to date; it
			// stays visible for items not installed or needing an update.
			if (listAvailableWorkshopItems[i].isInstalled && !listAvailableWorkshopItems[i].needsUpdate)
				tmpDownloadButton.SetActive(false);
			else
				tmpDownloadButton.SetActive(true);

			var tmpRectTransform = tmpButton.GetComponent<RectTransform>();
			// With the pivot at the top-left, row i sits at y = -(7 + 170 * i); for i = 2 that is
			// -347.
			tmpRectTransform.pivot = new Vector2(0, 1);
			tmpRectTransform.localPosition = new Vector3(1.2f, (7 + i * 163 + i * 7) * -1, 0);

			tmpButton.transform.GetChild(0).gameObject.GetComponent<Text>().text = listAvailableWorkshopItems[i].title;
			tmpButton.transform.GetChild(1).gameObject.GetComponent<Text>().text = listAvailableWorkshopItems[i].desc;
		}

		// Scrolls the list back to the top after a rebuild.
		scrollRect.normalizedPosition = new Vector2(0f, 1f);

		StartCoroutine("downloadWorkshopItemPreviewImages");
	}

	private IEnumerator downloadWorkshopItemPreviewImages()
	{
		// The count is taken once; a rebuild stops this coroutine before the list changes, so the
		// count stays valid.
		var numItems = listAvailableWorkshopItems.Count;

		for (var i = 0; i < numItems; i++)
		{
			var www = new WWW(listAvailableWorkshopItems[i].previewURL);

			// Images load one at a time, each waiting for the previous request to finish.
			yield return www;

			// A failed request or texture read is swallowed so the remaining previews still load.
			try
			{
				if (www.isDone && www.texture != null) listAvailableWorkshopItems[i].rawImagePreview.texture = www.texture;
			}
			catch (System.Exception)
			{
			}
		}
	}
}
