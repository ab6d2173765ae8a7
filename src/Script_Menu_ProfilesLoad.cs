/*
 * Builds and drives the load-profile menu. createProfilesList scans the savegames folder under the
 * persistent data path for .sav files and reads each file's key/value entries into a ProfileFile.
 * createProfileButtons then instantiates one entry per accepted profile and fills it with text and
 * images. show needs listProfileFiles to exist, so the first call must pass true; it then rebuilds
 * the entries, selects the first one and hands the active text element to the input manager.
 * Pointer-enter handlers choose the active element, and click handlers run
 * executeActiveTextElement, which goes back, loads the selected profile, or passes its file to the
 * delete message box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GamePlay;
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Summary of one savegame as read by createProfilesList: the file path, the values shown in the
/// list, and textures already resolved for display.
/// </summary>
public class ProfileFile
{
	public string fileName;
	public string Playername;
	public string CompanyName;
	public string HeadquarterName;
	public int PlayerImageIndex;
	public int CompanyImageIndex;
	public bool usePlayerTexturePath;
	public bool useCompanyTexturePath;
	public string PlayerTexturePath;
	public string CompanyTexturePath;
	public int Reputation;
	public int Capital;
	public string saveTime;
	public Texture playerImage;
	public Texture companyImage;
	public Texture headquarterImage;
	public Texture truckBrandImage;
}

/// <summary>
/// Inspector-assigned references for one fixed profile button. These are separate from the entries
/// that createProfileButtons instantiates at runtime.
/// </summary>
[System.Serializable]
public class ProfileButtons
{
	public GameObject parent;
	public Image btn_Profile_Image;
	public Text btn_Profile_Text;
	public Text text_ProfilePlayername;
	public Text text_ProfileCompanyname;
	public Text text_ProfileReputation;
	public Text text_ProfileCapital;
	public RawImage rawimage_ProfilePlayerimage;
}

public class Script_Menu_ProfilesLoad : MonoBehaviour
{
	public GameObject ProfileButtonParentContainer;
	public GameObject ProfileButtonContainer;
	public GameObject MarkerSelection;
	public Image btn_Cancel_Image;
	public Image btn_Load_Image;
	public Image btn_Delete_Image;
	public Text btn_Cancel_Text;
	public Text btn_Load_Text;
	public Text btn_Delete_Text;
	public Text text_Title;
	public Text text_Hint;

	/// <summary>
	/// Text of the currently focused control. executeActiveTextElement compares it by reference
	/// against the Cancel, Load and Delete texts to decide what to do.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement;

	/// <summary>
	/// Set together with activeTextElement when a profile entry is focused, and set to null when a
	/// plain button is focused.
	/// </summary>
	[HideInInspector]
	public Text activeTextElement_Playername;

	[HideInInspector]
	public Text activeTextElement_CompanyName;

	[HideInInspector]
	public Text activeTextElement_Reputation;

	[HideInInspector]
	public Text activeTextElement_Capital;

	/// <summary>
	/// Profiles accepted by the last createProfilesList call, in directory enumeration order. It
	/// stays null until that method first runs.
	/// </summary>
	private List<ProfileFile> listProfileFiles;
	private int currentPage;
	/// <summary>
	/// Fixed inspector array that Update, changeLook and deactivateAllProfileButtons iterate; an
	/// empty array makes those loops do nothing.
	/// </summary>
	public ProfileButtons[] listProfileButtons;
	/// <summary>
	/// Index into listProfileFiles used by Load and Delete. A value of -1 (set by
	/// createProfilesList) or any out-of-range value makes loadProfile and deleteProfile return
	/// without acting.
	/// </summary>
	private int selectedProfileIndex;

	/// <summary>
	/// Runs once: it keeps the menu alive across scene loads, registers it on Base for other menus,
	/// subscribes to language changes and applies the current texts. It ends by hiding the panel,
	/// so the menu stays inactive until show is called.
	/// </summary>
	void Awake()
	{
		DontDestroyOnLoad(gameObject);

		Base.script_Menu_ProfilesLoad = this;

		Language.OnLanguageChanged += OnLanguageChanged;

		changeLook();
		OnLanguageChanged(Language.getCurrentLanguageIndex());

		activeTextElement = this.btn_Cancel_Text;

		currentPage = 0;

		hide();
	}

	void Start()
	{
	}

	/// <summary>
	/// Each frame, for a fixed profile button whose main text is the active element, the four
	/// detail texts copy that text's colour, so the whole button reads as highlighted.
	/// </summary>
	void Update()
	{
		for (int i = 0, n = listProfileButtons.Length; i < n; ++i)
		{
			if (activeTextElement == listProfileButtons[i].btn_Profile_Text)
			{
				listProfileButtons[i].text_ProfilePlayername.color = listProfileButtons[i].btn_Profile_Text.color;
				listProfileButtons[i].text_ProfileCompanyname.color = listProfileButtons[i].btn_Profile_Text.color;
				listProfileButtons[i].text_ProfileReputation.color = listProfileButtons[i].btn_Profile_Text.color;
				listProfileButtons[i].text_ProfileCapital.color = listProfileButtons[i].btn_Profile_Text.color;
			}
		}
	}

	/// <summary>
	/// Fills the fixed labels from the chosen language's data. Per-entry labels are set separately
	/// in createProfileButtons, so entries refresh only when show rebuilds them.
	/// </summary>
	public void OnLanguageChanged(int languageIndex)
	{
		LanguageData languageData = Language.listLanguageData[languageIndex];

		this.text_Title.text = languageData.menuProfilesLoad_text_Title;
		this.text_Hint.text = languageData.menuProfilesLoad_text_Hint;
		this.btn_Cancel_Text.text = languageData.menuProfilesLoad_btn_Cancel;
		this.btn_Load_Text.text = languageData.menuProfilesLoad_btn_Load;
		this.btn_Delete_Text.text = languageData.menuProfilesLoad_btn_Delete;
	}

	/// <summary>
	/// Turns off Unity's built-in button transitions so the buttons keep their styled look and are
	/// not tinted on hover or press.
	/// </summary>
	public void changeLook()
	{
		btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
		btn_Load_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
		btn_Delete_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;

		for (int i = 0, n = listProfileButtons.Length; i < n; ++i)
			listProfileButtons[i].btn_Profile_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.None;
	}

	/// <summary>
	/// Pass false only after an earlier call with true; otherwise listProfileFiles is null and
	/// createProfileButtons fails on its Count.
	/// </summary>
	public void show(bool updateProfilesList)
	{
		if (updateProfilesList)
		{
			createProfilesList();
		}

		createProfileButtons();
		gameObject.SetActive(true);
		changeLook();
		// With at least one profile, focusing and clicking entry 0 moves the selection marker to
		// it. The click matches none of the action branches, so nothing is loaded.
		if (listProfileFiles.Count > 0)
		{
			btn_ProfileButton_PointerEnter(0);
			btn_ProfileButton_PointerLeftClick(0);
		}
		else
		{
			setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null, null, null);
		}
		// The input manager also holds the active element, so keyboard actions act on the same
		// control that the pointer last focused.
		Base.script_Manager_Input.activeTextElement = activeTextElement;
		Keybinding.activateActionMap(ActionMap.Menu_ProfilesLoad);
	}

	public void hide()
	{
		this.gameObject.SetActive(false);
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

	/// <summary>
	/// The pointer-enter handlers only change focus; nothing is executed until a click.
	/// </summary>
	public void btn_Cancel_PointerEnter()
	{
		setActiveTextElement(btn_Cancel_Text, btn_Cancel_Image, null, null, null, null);
	}

	/// <summary>
	/// Each click handler runs whatever element is currently active rather than its own button,
	/// which works because pointer enter has already focused that button.
	/// </summary>
	public void btn_Cancel_PointerLeftClick()
	{
		executeActiveTextElement();
	}

	public void btn_Load_PointerEnter()
	{
		setActiveTextElement(btn_Load_Text, btn_Load_Image, null, null, null, null);
	}

	public void btn_Load_PointerLeftClick()
	{
		executeActiveTextElement();
	}

	public void btn_Delete_PointerEnter()
	{
		setActiveTextElement(btn_Delete_Text, btn_Delete_Image, null, null, null, null);
	}

	public void btn_Delete_PointerLeftClick()
	{
		executeActiveTextElement();
	}

	/// <summary>
	/// Looks the entry up by position under ProfileButtonContainer, so buttonIndex must match an
	/// entry created by createProfileButtons. It reads the first five children as Text components.
	/// </summary>
	public void btn_ProfileButton_PointerEnter(int buttonIndex)
	{
		GameObject buttonContainerElement = ProfileButtonContainer.transform.GetChild(buttonIndex).gameObject;
		GameObject buttonElement0 = buttonContainerElement.transform.GetChild(0).gameObject;
		GameObject buttonElement1 = buttonContainerElement.transform.GetChild(1).gameObject;
		GameObject buttonElement2 = buttonContainerElement.transform.GetChild(2).gameObject;
		GameObject buttonElement3 = buttonContainerElement.transform.GetChild(3).gameObject;
		GameObject buttonElement4 = buttonContainerElement.transform.GetChild(4).gameObject;

		// Child 3 (the headquarter label) becomes the main active text. Children 1, 0, 2 and 4
		// fill the player name, company, reputation and capital slots in that order.
		setActiveTextElement(buttonElement3.GetComponent<Text>(), null, buttonElement1.GetComponent<Text>(), buttonElement0.GetComponent<Text>(), buttonElement2.GetComponent<Text>(), buttonElement4.GetComponent<Text>());
	}

	/// <summary>
	/// Records the selection and moves the marker. The loop visits the indices of listProfileFiles,
	/// so an index outside that range leaves the marker where it was.
	/// </summary>
	public void btn_ProfileButton_PointerLeftClick(int buttonIndex)
	{
		selectedProfileIndex = buttonIndex;

		for (int i = 0; i < listProfileFiles.Count; ++i)
		{
			if (i == buttonIndex)
			{
				var rt = MarkerSelection.GetComponent<RectTransform>();
				rt.pivot = new Vector2(0, 1);
				// Same row formula as createProfileButtons: y = -(7 + 170·i). For example, i = 2
				// gives -347, so the marker lines up with the third entry.
				rt.localPosition = new Vector3(1.2f, (7 + (float)i * 163 + (float)i * 7) * -1, 0);
			}
		}

		// After a profile entry was focused, the active text is an entry label, so no branch
		// matches and only the selection changes.
		executeActiveTextElement();
	}

	/// <summary>
	/// Ignored while the internal console is visible, so pointer and key focus cannot change behind
	/// it. imageElement is accepted for a uniform call shape with the other menus.
	/// </summary>
	public void setActiveTextElement(Text textElement, Image imageElement, Text textElementPlayername, Text textElementCompanyName, Text textElementReputation, Text textElementCapital)
	{
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true)
			return;

		changeLook();
		this.activeTextElement = textElement;
		this.activeTextElement_Playername = textElementPlayername;
		this.activeTextElement_CompanyName = textElementCompanyName;
		this.activeTextElement_Reputation = textElementReputation;
		this.activeTextElement_Capital = textElementCapital;

		Base.script_Manager_Input.activeTextElement = activeTextElement;
	}

	/// <summary>
	/// Dispatches on the reference held in activeTextElement. Any other element, such as a profile
	/// entry label, falls through and does nothing.
	/// </summary>
	public void executeActiveTextElement()
	{
		if (Base.script_InternalConsole.gameObject.activeInHierarchy == true)
			return;

		if ((activeTextElement == btn_Cancel_Text))
		{
			goBack();
		}

		if ((activeTextElement == btn_Load_Text))
		{
			loadProfile(selectedProfileIndex);
			return;
		}

		if ((activeTextElement == btn_Delete_Text))
		{
			deleteProfile(selectedProfileIndex);
			return;
		}
	}

	public void goBack()
	{
		Base.script_Menu_Main.show();
		hide();
	}

	/// <summary>
	/// Bounds-checks the index before use, so the -1 "no selection" value is harmless. A file
	/// deleted since the scan is also skipped, and the menu then stays open.
	/// </summary>
	public void loadProfile(int profileIndex)
	{
		if (listProfileFiles == null || profileIndex < 0 || profileIndex >= listProfileFiles.Count)
			return;

		string fileName = listProfileFiles[profileIndex].fileName;
		if (File.Exists(fileName) == true)
		{
			Base.profileFilename = fileName;
			Base.Profiles = new Profiles();
			Base.Profiles.load();

			hide();
		}
	}

	/// <summary>
	/// This method removes no file itself. It hands the path to the delete message box and hides
	/// this list.
	/// </summary>
	public void deleteProfile(int profileIndex)
	{
		if (listProfileFiles == null || profileIndex < 0 || profileIndex >= listProfileFiles.Count)
			return;

		string fileName = listProfileFiles[profileIndex].fileName;
		if (File.Exists(fileName) == true)
		{
			Base.script_MsgBox_ProfileDelete.show(fileName);
			hide();
		}
	}

	/// <summary>
	/// Rebuilds listProfileFiles from disk and resets the selection to none before scanning.
	/// </summary>
	public void createProfilesList()
	{
		selectedProfileIndex = -1;

		// The savegames folder sits under Application.persistentDataPath and is created if
		// missing, so the following Exists check holds on a first run.
		string filePath = Application.persistentDataPath + Path.DirectorySeparatorChar + "savegames";
		if (!Directory.Exists(filePath))
		{
			Directory.CreateDirectory(filePath);
		}

		if (Directory.Exists(filePath) == true)
		{
			var fileList = Directory.GetFileSystemEntries(filePath);
			this.listProfileFiles = new List<ProfileFile>();
			for (int a = 0; a < fileList.Length; a++)
			{
				// Skips subdirectories, because GetFileSystemEntries returns both files and
				// folders.
				if (((File.GetAttributes(fileList[a]) & FileAttributes.Directory) != FileAttributes.Directory))
				{
					// The extension is compared after lower-casing, so "Profile.SAV" is accepted
					// as well as "profile.sav".
					if (Path.GetExtension(fileList[a].ToLower()) == ".sav")
					{
						string playerFileName = (fileList[a]);
						// Opens the file read-only. The reader treats it as a sequence of
						// length-prefixed UTF-8 strings.
						FileStream fs = new FileStream(playerFileName, FileMode.Open, FileAccess.Read);
						BinaryReader binReader = new BinaryReader(fs, Encoding.UTF8);

						string profileVersion = string.Empty;
						string playername = string.Empty;
						string companyname = string.Empty;
						int playerImageIndex = 0;
						int companyImageIndex = 0;
						int rawImageIndex = 0;
						GameHelper.Economy.Headquarter headquarter = null;
						bool usePlayerTexturePath = false;
						string playerTexturePath = string.Empty;
						bool useCompanyTexturePath = false;
						string companyTexturePath = string.Empty;
						int reputation = 0;
						int capital = 0;
						string saveTime = string.Empty;

						try
						{
						// Reads key/value string pairs until the end of the stream. Each key is
						// passed through Crypt.decryptText and selects how the next string is
						// parsed.
						while (fs.Position < fs.Length)
						{
							// An unknown key only consumes the key string and moves on to the next
							// read.
							string strValueType = Crypt.decryptText(binReader.ReadString());

							if (strValueType == "header")
							{
								profileVersion = Crypt.decryptText(binReader.ReadString());
								// A header that does not match the expected string stops the
								// reading. profileVersion then keeps that value, so the file is
								// left out of the list at the end.
								if (profileVersion == "<Header>GameTitle=OnTheRoad_SavegameVersionType2</header>")
									continue;
								else
									break;
							}
							else if (strValueType == "Playername")
							{
								playername = Crypt.decryptText(binReader.ReadString());
							}
							else if (strValueType == "Companyname")
							{
								companyname = Crypt.decryptText(binReader.ReadString());
							}
							else if (strValueType == "PlayerImageIndex")
							{
								playerImageIndex = int.Parse(Crypt.decryptText(binReader.ReadString()));
								// Indices above the last built-in image fall back to 0, so the
								// later lookup into Playerimages stays in range for too-large
								// values.
								if (playerImageIndex > Base.script_Main.Playerimages.Length - 1)
									playerImageIndex = 0;
							}
							else if (strValueType == "CompanyImageIndex")
							{
								companyImageIndex = int.Parse(Crypt.decryptText(binReader.ReadString()));
								if (companyImageIndex > Base.script_Main.Companyimages.Length - 1)
									companyImageIndex = 0;
							}
							else if (strValueType == "TruckBrandImageIndex")
							{
								// Both this key and the lower-case truckBrandImageIndex key write
								// the same variable, and whichever comes later in the file wins.
								rawImageIndex = int.Parse(Crypt.decryptText(binReader.ReadString()));
							}
							else if (strValueType == "HeadquarterID")
							{
								int headquarterID = int.Parse(Crypt.decryptText(binReader.ReadString()));
								headquarter = GameHelper.Economy.EcoSystem.getHeadquarterByID(headquarterID);
							}
							else if (strValueType == "usePlayerTexturePath")
							{
								usePlayerTexturePath = bool.Parse(Crypt.decryptText(binReader.ReadString()));
								usePlayerTexturePath = false;
							}
							else if (strValueType == "PlayerTexturePath")
							{
								playerTexturePath = Crypt.decryptText(binReader.ReadString());
							}
							else if (strValueType == "useCompanyTexturePath")
							{
								useCompanyTexturePath = bool.Parse(Crypt.decryptText(binReader.ReadString()));
								useCompanyTexturePath = false;
							}
							else if (strValueType == "CompanyTexturePath")
							{
								companyTexturePath = Crypt.decryptText(binReader.ReadString());
							}
							else if (strValueType == "Reputation")
							{
								reputation = int.Parse(Crypt.decryptText(binReader.ReadString()));
							}
							else if (strValueType == "Capital")
							{
								// Capital is parsed as a float and truncated toward zero, so a
								// stored "1234.9" is shown as 1234.
								capital = (int)float.Parse(Crypt.decryptText(binReader.ReadString()));
							}
							else if (strValueType == "truckBrandImageIndex")
							{
								rawImageIndex = int.Parse(Crypt.decryptText(binReader.ReadString()));
							}
							else if (strValueType == "saveTime")
							{
								saveTime = Crypt.decryptText(binReader.ReadString());
							}
							else
							{
								continue;
							}
						}
						}
						catch (Exception)
						{
							profileVersion = string.Empty;
						}
						binReader.Close();

						ProfileFile profileFile = new ProfileFile();
						profileFile.fileName = fileList[a];
						profileFile.Playername = playername;
						profileFile.CompanyName = companyname;
						// If the ID is missing or unknown, the name and image stay null and the
						// entry shows them empty.
						if (headquarter != null)
						{
							profileFile.HeadquarterName = headquarter.name;
							profileFile.headquarterImage = headquarter.spriteLogo.texture;
						}
						profileFile.PlayerImageIndex = playerImageIndex;
						profileFile.CompanyImageIndex = companyImageIndex;
						profileFile.usePlayerTexturePath = usePlayerTexturePath;
						profileFile.PlayerTexturePath = playerTexturePath;
						profileFile.Reputation = reputation;
						profileFile.Capital = capital;
						profileFile.saveTime = saveTime;

						// Index 0 and index 1 each pick one of the two truck-brand textures from
						// the profile-create menu; any other value leaves truckBrandImage null.
						if (rawImageIndex == 0)
							profileFile.truckBrandImage = Base.script_Menu_ProfilesCreate.rawImage_TruckBrand_MAN.texture;
						if (rawImageIndex == 1)
							profileFile.truckBrandImage = Base.script_Menu_ProfilesCreate.rawImage_TruckBrand_Scania.texture;

						// Built-in images are looked up by the index that was range-checked above.
						// A path-based image is loaded from disk if the file exists and otherwise
						// falls back to image 0.
						if (usePlayerTexturePath == false)
						{
							profileFile.playerImage = Base.script_Main.Playerimages[playerImageIndex];
						}

						if (usePlayerTexturePath == true)
						{
							var pathToImage = playerTexturePath;
							if (File.Exists(pathToImage) == true)
							{
								WWW www11 = new WWW("file:///" + pathToImage);
								Texture2D textureOriginal = new Texture2D(256, 256, TextureFormat.DXT5, false);
								www11.LoadImageIntoTexture(textureOriginal);
								profileFile.playerImage = textureOriginal;
							}
							else
							{
								profileFile.playerImage = Base.script_Main.Playerimages[0];
							}
						}

						if (useCompanyTexturePath == false)
						{
							profileFile.companyImage = Base.script_Main.Companyimages[companyImageIndex];
						}

						if (useCompanyTexturePath == true)
						{
							var pathToImage = companyTexturePath;
							if (File.Exists(pathToImage) == true)
							{
								WWW www11 = new WWW("file:///" + pathToImage);
								Texture2D textureOriginal = new Texture2D(256, 256, TextureFormat.DXT5, false);
								www11.LoadImageIntoTexture(textureOriginal);
								profileFile.companyImage = textureOriginal;
							}
							else
							{
								profileFile.companyImage = Base.script_Main.Companyimages[0];
							}
						}

						// Only files whose header matched are added. All others are read, but
						// their ProfileFile is discarded.
						if (profileVersion == "<Header>GameTitle=OnTheRoad_SavegameVersionType2</header>")
							this.listProfileFiles.Add(profileFile);

						if (a == 0)
							this.selectedProfileIndex = 0;
					}
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds the visible list to match listProfileFiles. Entry i becomes child i of
	/// ProfileButtonContainer, which the pointer handlers depend on.
	/// </summary>
	private void createProfileButtons()
	{
		int i = GameHelper.Language.getCurrentLanguageIndex();
		LanguageData languageData = GameHelper.Language.listLanguageData[i];

		// destroy all existing
		for (int i2 = 0, n2 = ProfileButtonContainer.transform.childCount; i2 < n2; ++i2)
		{
			Destroy(ProfileButtonContainer.transform.GetChild(i2).gameObject);
		}
		// Destroy takes effect only at the end of the frame, so detaching makes GetChild(0) in
		// show refer to a new entry at once, not to a destroyed one.
		ProfileButtonContainer.transform.DetachChildren();

		// Each row takes 170 units (163 plus a 7 gap), so three profiles make the scroll content
		// 1053 by 510.
		ProfileButtonParentContainer.GetComponent<RectTransform>().sizeDelta = new Vector2(1053, listProfileFiles.Count * 170);

		for (int i2 = 0; i2 < listProfileFiles.Count; ++i2)
		{
			GameObject buttonElement = GameObject.Instantiate(Base.script_Main.Menu_ProfilesLoad_ProfileEntry, new Vector3(0, 0, 0), Quaternion.identity, ProfileButtonContainer.transform);
			// The added handler carries the entry's index back into the pointer methods of this
			// menu.
			Script_UIEventHandler_Menu_ProfilesLoad_btn_ProfileButton scriptButton = buttonElement.AddComponent<Script_UIEventHandler_Menu_ProfilesLoad_btn_ProfileButton>();
			scriptButton.buttonIndex = i2;
			var rt22 = buttonElement.GetComponent<RectTransform>();
			rt22.pivot = new Vector2(0, 1);
			rt22.localPosition = new Vector3(1.2f, (7 + (float)i2 * 163 + (float)i2 * 7) * -1, 0);

			// Children 0 to 4 are localized labels, and each one's first child holds the value:
			// company, player name, save time, headquarter, capital.
			buttonElement.transform.GetChild(0).gameObject.GetComponent<Text>().text = languageData.menuProfilesLoad_text_Company;
			buttonElement.transform.GetChild(0).GetChild(0).gameObject.GetComponent<Text>().text = listProfileFiles[i2].CompanyName;

			buttonElement.transform.GetChild(1).gameObject.GetComponent<Text>().text = languageData.menuProfilesLoad_text_Name;
			buttonElement.transform.GetChild(1).GetChild(0).gameObject.GetComponent<Text>().text = listProfileFiles[i2].Playername;

			buttonElement.transform.GetChild(2).gameObject.GetComponent<Text>().text = languageData.menuProfilesLoad_text_Time;
			buttonElement.transform.GetChild(2).GetChild(0).gameObject.GetComponent<Text>().text = listProfileFiles[i2].saveTime;

			buttonElement.transform.GetChild(3).gameObject.GetComponent<Text>().text = languageData.menuProfilesLoad_text_Headquarter;
			buttonElement.transform.GetChild(3).GetChild(0).gameObject.GetComponent<Text>().text = listProfileFiles[i2].HeadquarterName;

			buttonElement.transform.GetChild(4).gameObject.GetComponent<Text>().text = languageData.menuProfilesLoad_text_Credit;
			buttonElement.transform.GetChild(4).GetChild(0).gameObject.GetComponent<Text>().text = listProfileFiles[i2].Capital.ToString();

			// Children 5 to 8 show the company, player, truck-brand and headquarter textures. A
			// null texture leaves the RawImage empty.
			buttonElement.transform.GetChild(5).gameObject.GetComponent<RawImage>().texture = listProfileFiles[i2].companyImage;
			buttonElement.transform.GetChild(6).gameObject.GetComponent<RawImage>().texture = listProfileFiles[i2].playerImage;
			buttonElement.transform.GetChild(7).gameObject.GetComponent<RawImage>().texture = listProfileFiles[i2].truckBrandImage;
			buttonElement.transform.GetChild(8).gameObject.GetComponent<RawImage>().texture = listProfileFiles[i2].headquarterImage;
		}
	}

	/// <summary>
	/// Hides every fixed profile button by deactivating its parent object.
	/// </summary>
	private void deactivateAllProfileButtons()
	{
		for (int i = 0, n = listProfileButtons.Length; i < n; ++i)
		{
			listProfileButtons[i].parent.SetActive(false);
		}
	}
}
