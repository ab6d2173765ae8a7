/*
 * Shows a menu screen that stays loaded across scenes, lists local repaint folders as buttons, and
 * publishes the selected folder to the Steam Workshop as either a new item or an update to an
 * existing one. Awake registers this instance on GameHelper.Base, subscribes to language changes,
 * applies the labels and hides the screen. show then resets the sub-panels, optionally reloads the
 * repaint list and rebuilds the buttons. Clicking a repaint entry stores its index in
 * selectedRepaintButtonIndex, which the data forms and the upload methods later use to index
 * GameHelper.Repaint.listRepaintContent. The upload methods copy the form text and the derived
 * folder and preview paths into the shared script_SteamWorkshop fields and check them before
 * calling its upload routine. The update path relies on showPanel_DataFormAsUpdate having run
 * first, because that is the only place selected_publishesField is set.
 */
#pragma warning disable 0219
#pragma warning disable 0618
#pragma warning disable 0649
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using GameHelper;
using Rewired;
using UnityEngine.SceneManagement;
using PathologicalGames;
using Steamworks;
using Terresquall;
using System.Xml.Serialization;

public class Script_Menu_SteamWorkshop_Upload : MonoBehaviour {
	public UnityEngine.GameObject rotationObject;
	private UnityEngine.RectTransform rotationObjectRectTransform;
	/// <summary>
	/// Degrees per second around Z for the spinner; Update scales it by unscaled time, so a value
	/// of 90 gives a quarter turn each second even while Time.timeScale is 0.
	/// </summary>
	public float speedRotationObject;

	/// <summary>
	/// Its height is resized in createRepaintButtons to fit all entries, which gives the scroll
	/// view its scrollable range.
	/// </summary>
	public UnityEngine.GameObject RepaintButtonParentContainer;
	/// <summary>
	/// Parent of the instantiated entries; every rebuild destroys its children and instantiates new
	/// ones.
	/// </summary>
	public GameObject RepaintButtonContainer;

	public UnityEngine.UI.ScrollRect scrollRect;

	public UnityEngine.UI.InputField inputField_Title;
	public UnityEngine.UI.InputField inputField_Desc;

	public UnityEngine.UI.InputField inputField_TitleAsUpdate;
	public UnityEngine.UI.InputField inputField_DescAsUpdate;

	public UnityEngine.GameObject panel_DataForm;
	public UnityEngine.GameObject panel_DataFormAsUpdate;

	public UnityEngine.UI.Text panel_DataForm_RepaintName;
	public UnityEngine.UI.Text panel_DataFormAsUpdate_RepaintName;

	public UnityEngine.GameObject panel_ErrorMessage;
	public UnityEngine.UI.Text panel_ErrorMessage_Message;

	public UnityEngine.GameObject panel_isCurrentlyUploading;

	public UnityEngine.GameObject panel_UploadDone;

	public UnityEngine.UI.Image btn_Close_Image;
	public UnityEngine.UI.Image btn_Refresh_Image;
	public UnityEngine.UI.Image btn_UploadItem_Image;
	public UnityEngine.UI.Image btn_UpdateItem_Image;
	public UnityEngine.UI.Image btn_DataForm_UploadToSteam_Image;
	public UnityEngine.UI.Image btn_DataFormAsUpdate_UpdateToSteam_Image;
	public UnityEngine.UI.Image btn_Overview_Image;
	public UnityEngine.UI.Image btn_Upload_Image;

	public UnityEngine.UI.Text btn_Close_Text;
	public UnityEngine.UI.Text btn_Refresh_Text;
	public UnityEngine.UI.Text btn_UploadItem_Text;
	public UnityEngine.UI.Text btn_UpdateItem_Text;
	public UnityEngine.UI.Text btn_DataForm_UploadToSteam_Text;
	public UnityEngine.UI.Text btn_DataFormAsUpdate_UpdateToSteam_Text;
	public UnityEngine.UI.Text btn_Overview_Text;
	public UnityEngine.UI.Text btn_Upload_Text;

	public UnityEngine.UI.Text text_Title;
	public UnityEngine.UI.Text text_Hint;

	public UnityEngine.UI.Text text_DataForm_text_Title;
	public UnityEngine.UI.Text text_DataForm_text_Description;

	public UnityEngine.UI.Text text_DataFormAsUpdate_text_Title;
	public UnityEngine.UI.Text text_DataFormAsUpdate_text_Description;

	public UnityEngine.UI.Text text_IsCurrentlyUploading;
	public UnityEngine.UI.Text text_UploadDone;

	/// <summary>
	/// Label that currently has focus; executeActiveTextElement compares it by reference against
	/// the button labels to decide what a confirm does.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement;
	/// <summary>
	/// Index into GameHelper.Repaint.listRepaintContent; it must be valid whenever a data form or
	/// an upload runs, and refreshRepaintList resets it to 0, which still needs a non-empty list.
	/// </summary>
	[HideInInspector]
	public int selectedRepaintButtonIndex;

	/// <summary>
	/// Workshop id of the item matched in showPanel_DataFormAsUpdate, later passed to malUpdaten;
	/// it keeps its previous or default value if no match was found.
	/// </summary>
	private PublishedFileId_t selected_publishesField;


	////////////////////////////////////////////////////////////////////////////////////////////
	//MonoBehaviour Functions///////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////////////////////
	private void Awake () {
		// Keeps the menu alive across scene loads, so the reference stored on GameHelper.Base
		// below stays valid.
		UnityEngine.Object.DontDestroyOnLoad(this.gameObject);
		GameHelper.Base.script_Menu_SteamWorkshop_Upload = this;

		GameHelper.Language.OnLanguageChanged += OnLanguageChanged;

		changeLook();
		// Applies the current language right away instead of waiting for the next change event.
		OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());

		activeTextElement = btn_Close_Text;

		// Cached once so Update does not look up the component every frame.
		rotationObjectRectTransform = rotationObject.GetComponent<RectTransform>();

		// The menu starts hidden until show is called; an inactive object also stops Update from
		// spinning the indicator.
		hide();
	}
		
	private void Start () {
	}
	
	private void Update () {
		rotationObjectRectTransform.Rotate(new Vector3(0, 0, speedRotationObject * Time.unscaledDeltaTime));
	}
	////////////////////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////////////////////





	////////////////////////////////////////////////////////////////////////////////////////////
	//User Functions////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////////////////////
	public void OnLanguageChanged (int languageIndex) {
		// languageIndex is used directly as a list index, so it must be in range for
		// listLanguageData.
		LanguageData currentLanguageData = GameHelper.Language.listLanguageData[languageIndex];

		text_Title.text = currentLanguageData.menuSteamWorkshop_Upload_text_Title;
		text_Hint.text = currentLanguageData.menuSteamWorkshop_Upload_text_Hint;
		btn_Overview_Text.text = currentLanguageData.menuSteamWorkshop_Upload_btn_Overview;
		btn_Upload_Text.text = currentLanguageData.menuSteamWorkshop_Upload_btn_Upload;
		btn_Close_Text.text = currentLanguageData.menuSteamWorkshop_Upload_btn_Close;
		btn_Refresh_Text.text = currentLanguageData.menuSteamWorkshop_Upload_btn_Refresh;
		btn_UploadItem_Text.text = currentLanguageData.menuSteamWorkshop_Upload_btn_UploadItem;
		btn_UpdateItem_Text.text = currentLanguageData.menuSteamWorkshop_Upload_btn_UpdateItem;

		btn_DataForm_UploadToSteam_Text.text = currentLanguageData.menuSteamWorkshop_Upload_DataForm_btn_UploadToSteam;
		btn_DataFormAsUpdate_UpdateToSteam_Text.text = currentLanguageData.menuSteamWorkshop_Upload_DataFormAsUpdate_btn_UpdateToSteam;

		text_DataForm_text_Title.text = currentLanguageData.menuSteamWorkshop_Upload_DataForm_text_Title;
		text_DataForm_text_Description.text = currentLanguageData.menuSteamWorkshop_Upload_DataForm_text_Description;

		text_DataFormAsUpdate_text_Title.text = currentLanguageData.menuSteamWorkshop_Upload_DataFormAsUpdate_text_Title;
		text_DataFormAsUpdate_text_Description.text = currentLanguageData.menuSteamWorkshop_Upload_DataFormAsUpdate_text_Description;

		text_IsCurrentlyUploading.text = currentLanguageData.menuSteamWorkshop_Upload_text_IsCurrentlyUploading;
		text_UploadDone.text = currentLanguageData.menuSteamWorkshop_Upload_text_UploadDone;
	}

	public void changeLook () {
		text_Title.color = GameHelper.Base.script_Main.UI_color_normal;

		btn_Close_Text.color = GameHelper.Core.color_normal;

		// Restores the tint transition on the Close button after other code may have changed it.
		btn_Close_Image.gameObject.GetComponent<UnityEngine.UI.Button>().transition = UnityEngine.UI.Selectable.Transition.ColorTint;
	}

	public void show (bool refreshList) {
		gameObject.SetActive(true);

		changeLook();

		setActiveTextElement(btn_Close_Text, btn_Close_Image);

		// Hands focus to the input manager and switches the action map so that menu input is
		// routed to this screen.
		GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
		GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_SteamWorkshop_Upload);

		panel_DataForm.SetActive(false);
		panel_DataFormAsUpdate.SetActive(false);
		panel_ErrorMessage.SetActive(false);
		panel_isCurrentlyUploading.SetActive(false);
		panel_UploadDone.SetActive(false);

		setActiveTextElement(btn_Close_Text, btn_Close_Image);

		// With false, the current list and selection are kept, but the buttons are still rebuilt
		// below.
		if (refreshList == true) {
			refreshRepaintList();
		}
		createRepaintButtons();
	}

	public void refreshRepaintList () {
		GameHelper.Repaint.updateRepaintList();

		// The old index may point at a different or missing entry in the reloaded list, so the
		// selection goes back to the first entry.
		selectedRepaintButtonIndex = 0;

		createRepaintButtons();

		// (0, 1) scrolls the view to its top-left corner.
		scrollRect.normalizedPosition = new Vector2(0, 1);
	}

	public void hide () {
		gameObject.SetActive(false);
	}

	public void moveElementUp () {
	}

	public void moveElementDown () {
	}

	public void moveElementLeft () {
	}

	public void moveElementRight () {
	}

	public void btn_Overview_PointerEnter () {
		setActiveTextElement(btn_Overview_Text, null);
	}

	public void btn_Overview_PointerLeftClick () {
		executeActiveTextElement();
	}

	public void btn_Upload_PointerEnter () {
		setActiveTextElement(btn_Upload_Text, null);
	}

	public void btn_Upload_PointerLeftClick () {
		executeActiveTextElement();
	}

	public void btn_Close_PointerEnter () {
		setActiveTextElement(btn_Close_Text, btn_Close_Image);
	}

	public void btn_Close_PointerLeftClick () {
		executeActiveTextElement();
	}

	public void btn_RepaintButton_PointerEnter (int buttonIndex) {
	}

	public void btn_RepaintButton_PointerLeftClick (int buttonIndex) {
		// Clicking only changes the selection; the rebuild redraws which entry shows the
		// highlight.
		selectedRepaintButtonIndex = buttonIndex;
		createRepaintButtons();
	}

	public void btn_UploadButton_PointerEnter (int buttonIndex) {
	}

	public void btn_UploadButton_PointerLeftClick (int buttonIndex) {
	}

	public void btn_UploadItemToSteam_PointerEnter () {
	}

	public void btn_UploadItemToSteam_PointerLeftClick () {
		uploadItemToSteam();
	}

	public void btn_UploadItemToSteamAsUpdate_PointerEnter () {
	}

	public void btn_UploadItemToSteamAsUpdate_PointerLeftClick () {
		uploadItemToSteamAsUpdate();
	}


	public void setActiveTextElement (UnityEngine.UI.Text textElement, UnityEngine.UI.Image imageElement) {
		// Focus changes are ignored while the internal console is open.
		if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy == true) { return; }

		// changeLook resets colours first, then the new label takes focus; Overview and Upload
		// pass a null image, so only their text focus changes.
		changeLook();
		activeTextElement = textElement;
		if (imageElement != null) {
			imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;
		}

		GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;
	}

	public void executeActiveTextElement () {
		// Confirms are ignored while the internal console is open.
		if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy == true) { return; }

		if (activeTextElement == btn_Overview_Text) {
			// Opens the overview screen without refreshing its list, then hides this screen.
			GameHelper.Base.script_Menu_SteamWorkshop_Overview.show(false);
			this.hide();
		}
		if (activeTextElement == btn_Upload_Text) {
		}
		if (activeTextElement == btn_Close_Text) {
			goBack();
		}
	}

	public void goBack () {
		GameHelper.Base.script_Menu_Main.show();

		this.hide();
	}

	public void createRepaintButtons () {
		// The count is taken once; Unity's Object.Destroy is deferred to the end of the frame, so
		// GetChild(i) still finds every child during this loop.
		int childCount = RepaintButtonContainer.transform.childCount;
		for (int i = 0; i < childCount; i++) {
			UnityEngine.Object.Destroy(RepaintButtonContainer.transform.GetChild(i).gameObject);
		}

		int listRepaintContentCount = GameHelper.Repaint.listRepaintContent.Count;
		// Width is fixed at 1053 and height is 170 per entry, so 3 entries give a content height
		// of 510.
		RepaintButtonParentContainer.GetComponent<RectTransform>().sizeDelta = new Vector2(1053f, listRepaintContentCount * 170f);

		for (int i = 0; i < listRepaintContentCount; i++) {
			GameObject go = (GameObject) UnityEngine.Object.Instantiate(
				GameHelper.Base.script_Main.Menu_SteamWorkshop_RepaintEntry,
				new Vector3(0, 0, 0.0f),
				Quaternion.identity,
				RepaintButtonContainer.transform
			);

			Script_UIEventHandler_Menu_SteamWorkshop_RepaintButton script_UIEventHandler_Menu_SteamWorkshop_RepaintButton = go.GetComponent<Script_UIEventHandler_Menu_SteamWorkshop_RepaintButton>();
			script_UIEventHandler_Menu_SteamWorkshop_RepaintButton.buttonIndex = i;

			RectTransform rum = go.GetComponent<RectTransform>();
			// With a top-left pivot, y = -(7 + i*170): 0 → -7, 1 → -177, 2 → -347. Each entry is
			// 163 tall with a 7 gap, so the third entry's bottom sits at -510, matching the
			// container height.
			rum.pivot = new Vector2(0, 1);
			rum.localPosition = new Vector3(1.2f, (7f + i * 163 + i * 7) * -1f, 0.0f);

			// Child 0 is the selection marker, shown only on the selected entry; child 1 holds the
			// name and child 2 the preview image.
			if (i == selectedRepaintButtonIndex) {
				go.transform.GetChild(0).gameObject.SetActive(true);
			}
			else {
				go.transform.GetChild(0).gameObject.SetActive(false);
			}

			go.transform.GetChild(1).gameObject.GetComponent<UnityEngine.UI.Text>().text = GameHelper.Repaint.listRepaintContent[i].name;

			string path_Paintings_Entry = GameHelper.Core.path_Paintings + GameHelper.Core.path_DirectorySeparator + GameHelper.Repaint.listRepaintContent[i].nameOfFolder;
			string path_Paintings_Entry_Preview = path_Paintings_Entry + GameHelper.Core.path_DirectorySeparator + "preview.jpg";
			// Entries without a preview.jpg keep whatever image the prefab already has.
			if (File.Exists(path_Paintings_Entry_Preview) == true) {
				WWW www = new WWW("file:///" + path_Paintings_Entry_Preview);
				go.transform.GetChild(2).gameObject.GetComponent<UnityEngine.UI.RawImage>().texture = (Texture) www.texture;
			}
		}
	}

	/// <summary>
	/// Checks run in order: title, then description, then preview file. The first failure shows the
	/// error and returns, leaving the form open, although script_SteamWorkshop's fields have
	/// already been overwritten. Trim rejects whitespace-only input such as "   ".
	/// </summary>
	public void uploadItemToSteam () {
		int currentLanguageIndex = GameHelper.Language.getCurrentLanguageIndex();
		LanguageData currentLanguageData = GameHelper.Language.listLanguageData[currentLanguageIndex];

		GameHelper.Base.script_SteamWorkshop.upload_modTitle = inputField_Title.text;
		GameHelper.Base.script_SteamWorkshop.upload_modDesc = inputField_Desc.text;
		// Folder path is path_Paintings + separator + nameOfFolder; the preview path adds another
		// separator and "preview.jpg".
		GameHelper.Base.script_SteamWorkshop.upload_PathFolder = GameHelper.Core.path_Paintings + GameHelper.Core.path_DirectorySeparator + GameHelper.Repaint.listRepaintContent[selectedRepaintButtonIndex].nameOfFolder;
		GameHelper.Base.script_SteamWorkshop.upload_PathPreviewImage = GameHelper.Core.path_Paintings + GameHelper.Core.path_DirectorySeparator + GameHelper.Repaint.listRepaintContent[selectedRepaintButtonIndex].nameOfFolder + GameHelper.Core.path_DirectorySeparator + "preview.jpg";

		if (GameHelper.Base.script_SteamWorkshop.upload_modTitle.Trim() == string.Empty) {
			showPanel_ErrorMessage(currentLanguageData.menuSteamWorkshop_Upload_text_ErrorMessage_TitleCanNotBeBlank);
			return;
		}
		if (GameHelper.Base.script_SteamWorkshop.upload_modDesc.Trim() == string.Empty) {
			showPanel_ErrorMessage(currentLanguageData.menuSteamWorkshop_Upload_text_ErrorMessage_DescriptionCanNotBeBlank);
			return;
		}
		if (System.IO.File.Exists(GameHelper.Base.script_SteamWorkshop.upload_PathPreviewImage) == false) {
			// The missing path is appended after a blank line so the user can see where the image
			// was expected.
			showPanel_ErrorMessage(currentLanguageData.menuSteamWorkshop_Upload_text_ErrorMessage_PreviewImageNeeded + "\n\n" + GameHelper.Base.script_SteamWorkshop.upload_PathPreviewImage);
			return;
		}

		// The form is swapped for the progress panel before malHochladen is called.
		hidePanel_DataForm();
		showPanel_isCurrentlyUploading();
		GameHelper.Base.script_SteamWorkshop.malHochladen();
	}

	/// <summary>
	/// Same steps as uploadItemToSteam, but it reads the update form and passes
	/// selected_publishesField to malUpdaten, so showPanel_DataFormAsUpdate must have matched an
	/// item beforehand.
	/// </summary>
	public void uploadItemToSteamAsUpdate () {
		int currentLanguageIndex = GameHelper.Language.getCurrentLanguageIndex();
		LanguageData currentLanguageData = GameHelper.Language.listLanguageData[currentLanguageIndex];

		GameHelper.Base.script_SteamWorkshop.upload_modTitle = inputField_TitleAsUpdate.text;
		GameHelper.Base.script_SteamWorkshop.upload_modDesc = inputField_DescAsUpdate.text;
		GameHelper.Base.script_SteamWorkshop.upload_PathFolder = GameHelper.Core.path_Paintings + GameHelper.Core.path_DirectorySeparator + GameHelper.Repaint.listRepaintContent[selectedRepaintButtonIndex].nameOfFolder;
		GameHelper.Base.script_SteamWorkshop.upload_PathPreviewImage = GameHelper.Core.path_Paintings + GameHelper.Core.path_DirectorySeparator + GameHelper.Repaint.listRepaintContent[selectedRepaintButtonIndex].nameOfFolder + GameHelper.Core.path_DirectorySeparator + "preview.jpg";

		if (GameHelper.Base.script_SteamWorkshop.upload_modTitle.Trim() == string.Empty) {
			showPanel_ErrorMessage(currentLanguageData.menuSteamWorkshop_Upload_text_ErrorMessage_TitleCanNotBeBlank);
			return;
		}
		if (GameHelper.Base.script_SteamWorkshop.upload_modDesc.Trim() == string.Empty) {
			showPanel_ErrorMessage(currentLanguageData.menuSteamWorkshop_Upload_text_ErrorMessage_DescriptionCanNotBeBlank);
			return;
		}
		if (System.IO.File.Exists(GameHelper.Base.script_SteamWorkshop.upload_PathPreviewImage) == false) {
			showPanel_ErrorMessage(currentLanguageData.menuSteamWorkshop_Upload_text_ErrorMessage_PreviewImageNeeded + "\n\n" + GameHelper.Base.script_SteamWorkshop.upload_PathPreviewImage);
			return;
		}

		hidePanel_DataFormAsUpdate();
		showPanel_isCurrentlyUploading();
		GameHelper.Base.script_SteamWorkshop.malUpdaten(selected_publishesField);
	}

	public void showPanel_DataForm () {
		panel_DataForm.SetActive(true);
		// The name is wrapped in single quotes, and both inputs are cleared each time the form
		// opens.
		panel_DataForm_RepaintName.text = "'" + GameHelper.Repaint.listRepaintContent[selectedRepaintButtonIndex].name + "'";
		inputField_Title.text = string.Empty;
		inputField_Desc.text = string.Empty;
	}

	public void hidePanel_DataForm () {
		panel_DataForm.SetActive(false);
	}

	public void showPanel_DataFormAsUpdate () {
		int currentLanguageIndex = GameHelper.Language.getCurrentLanguageIndex();
		LanguageData currentLanguageData = GameHelper.Language.listLanguageData[currentLanguageIndex];

		// The folder name of the selection is compared with each Workshop item's id, using the
		// list held by the overview screen.
		string currentSelection_nameOfFolder = GameHelper.Repaint.listRepaintContent[selectedRepaintButtonIndex].nameOfFolder;

		int listSubscribedWorkshopItemsCount = GameHelper.Base.script_Menu_SteamWorkshop_Overview.listAvailableWorkshopItems.Count;
		for (int i = 0; i < listSubscribedWorkshopItemsCount; i++) {
			string currentWorkshopItem_nameOfFolder = GameHelper.Base.script_Menu_SteamWorkshop_Overview.listAvailableWorkshopItems[i].publishedFileId_t.ToString();
			// An item matches when its id, as a string, equals the trimmed folder name; a folder
			// named "123456" matches the item whose id prints as 123456. The first match prefills
			// the form and ends the method.
			if (currentWorkshopItem_nameOfFolder == currentSelection_nameOfFolder.Trim()) { 
				panel_DataFormAsUpdate.SetActive(true);
				panel_DataFormAsUpdate_RepaintName.text = "'" + GameHelper.Repaint.listRepaintContent[selectedRepaintButtonIndex].name + "'";
				inputField_TitleAsUpdate.text = GameHelper.Base.script_Menu_SteamWorkshop_Overview.listAvailableWorkshopItems[i].title;
				inputField_DescAsUpdate.text = GameHelper.Base.script_Menu_SteamWorkshop_Overview.listAvailableWorkshopItems[i].desc;

				selected_publishesField = GameHelper.Base.script_Menu_SteamWorkshop_Overview.listAvailableWorkshopItems[i].publishedFileId_t;

				return;
			}
		}

		// Reached when no item matched, including when the overview list is empty; the update form
		// then stays closed.
		showPanel_ErrorMessage(currentLanguageData.menuSteamWorkshop_Upload_text_ErrorMessage_ThereIsNoWorkshopitemToUpdate);
	}

	public void hidePanel_DataFormAsUpdate () {
		panel_DataFormAsUpdate.SetActive(false);
	}

	public void showPanel_ErrorMessage (string message) {
		// The error panel opens without closing any other panel, so the form underneath keeps its
		// input.
		panel_ErrorMessage.SetActive(true);
		panel_ErrorMessage_Message.text = message;
	}

	public void hidePanel_ErrorMessage () {
		panel_ErrorMessage.SetActive(false);
	}

	public void showPanel_isCurrentlyUploading () {
		panel_isCurrentlyUploading.SetActive(true);
	}

	public void hidePanel_isCurrentlyUploading () {
		panel_isCurrentlyUploading.SetActive(false);
	}

	public void showPanel_UploadDone () {
		panel_UploadDone.SetActive(true);
	}

	public void hidePanel_UploadDone () {
		panel_UploadDone.SetActive(false);
	}
	////////////////////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////////////////////
}
