/*
 * Main menu panel. Awake wires every button, and Start writes the version text before the base
 * Start applies language and look. Most buttons run through OnClick and either call another
 * script's show or ask MenuManager to open the next menu or an overlay. The workshop button shows
 * a message box when Steam is not initialized.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

public class MenuMain : Menu
{
    [Header("Buttons")]
    public Button btn_NewGame;

    public Button btn_LoadGame;
    public Button btn_Options;
    public Button btn_Credits;
    public Button btn_Roadmap;
    public Button btn_SteamWorkshop_Overview;
    public Button btn_Quit;

    [Space]
    public Text btn_NewGame_Text;

    public Text btn_LoadGame_Text;
    public Text btn_Options_Text;
    public Text btn_Credits_Text;
    public Text btn_Roadmap_Text;
    public Text btn_SteamWorkshop_Overview_Text;
    public Text btn_Quit_Text;

    [Header("VersionInfo")]
    public Text text_VersionInfo;

    public override void Awake()
    {
        base.Awake();

        SetButtons();
    }

    public override void Start()
    {
        // Set before base.Start, whose SetLook call then colours this text.
        text_VersionInfo.text = MenuVersion.versionInfo;
        base.Start();
    }

    public override void SetLanguage(LanguageData langData)
    {
        btn_NewGame_Text.text = langData.menuMain_btn_NewGame;
        btn_LoadGame_Text.text = langData.menuMain_btn_LoadGame;
        btn_Options_Text.text = langData.menuMain_btn_Options;
        btn_Credits_Text.text = langData.menuMain_btn_Credits;
        btn_Roadmap_Text.text = langData.menuMain_btn_Roadmap;
        btn_SteamWorkshop_Overview_Text.text = langData.menuMain_btn_SteamWorkshop_Overview;
        btn_Quit_Text.text = langData.menuMain_btn_Quit;
    }

    private void SetButtons()
    {
        // Profile create and load screens open through their own show methods, not through
        // MenuManager.
        btn_NewGame.onClick.AddListener(() => { OnClick(() => { Base.script_Menu_ProfilesCreate.show(true); }); });
        btn_LoadGame.onClick.AddListener(() => { OnClick(() => { Base.script_Menu_ProfilesLoad.show(true); }); });
        btn_Options.onClick.AddListener(() => { OnClick(() => { MenuManager.Instance.ShowNextMenu(typeof(MenuOptionsGame)); }); });
        btn_Credits.onClick.AddListener(() => { OnClick(() => { MenuManager.Instance.ShowNextMenu(typeof(MenuCredits)); }); });
        btn_Roadmap.onClick.AddListener(() => { OnClick(() => { MenuManager.Instance.ShowNextMenu(typeof(MenuRoadmap)); }); });
        // Quit opens its confirmation as an overlay over this menu instead of replacing it.
        btn_Quit.onClick.AddListener(() => { OnClick(() => { MenuManager.Instance.ShowAsOverlay(typeof(MsgBoxQuitApplication)); }); });
        btn_SteamWorkshop_Overview.onClick.AddListener(ShowSteamWorkshop);
    }

    private void ShowSteamWorkshop()
    {
        if (SteamManager.Initialized)
        {

        }
        else
        {
            // When SteamManager is not initialized, the click opens MsgBoxSteamNotInitialized as
            // an overlay.
            MenuManager.Instance.ShowAsOverlay(typeof(MsgBoxSteamNotInitialized));
        }
    }

    public override void SetLook()
    {
        text_VersionInfo.color = Base.script_Main.UI_color_normal;

        btn_NewGame_Text.color = Base.script_Main.UI_color_normal_MainMenu;
        btn_LoadGame_Text.color = Base.script_Main.UI_color_normal_MainMenu;
        btn_Options_Text.color = Base.script_Main.UI_color_normal_MainMenu;
        btn_Credits_Text.color = Base.script_Main.UI_color_normal_MainMenu;
        btn_Roadmap_Text.color = Base.script_Main.UI_color_normal_MainMenu;
        btn_SteamWorkshop_Overview_Text.color = Base.script_Main.UI_color_normal_MainMenu;
        btn_Quit_Text.color = Base.script_Main.UI_color_normal_MainMenu;
    }
}
