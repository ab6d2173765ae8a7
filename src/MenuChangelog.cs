/*
 * Changelog overlay that appears once per session when the previous version stored in Core differs
 * from the values here and the user has not opted out. Closing it stores the opt-out checkbox,
 * writes those values into Core, saves the options file and hides the overlay.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

public class MenuChangelog : Menu
{
    [Header("Buttons")]
    public Button btn_ChangeLog_Close;
    public Toggle toggle_DoNotShowAgain;

    [Space]
    public Text btn_ChangeLog_Close_Text;

    [Space]
    public Text text_ChangeLog_Caption_Text;
    public Text text_ChangeLog_Message_Text;
    public Text checkbox_ChangeLog_DoNotShowAgain_Text;

    private bool changeLogAlreadyShown;
    private bool changeLogChanged;

    public override void Awake()
    {
        base.Awake();
        btn_ChangeLog_Close.onClick.AddListener(ToggleChangeLog);
        toggle_DoNotShowAgain.isOn = false;

        // True when any stored field differs from the values ToggleChangeLog writes back; once
        // they are written, the comparison is false for as long as they hold.
        changeLogChanged =
            Core.changeLog_PreviousVersion_Major != 0 ||
            Core.changeLog_PreviousVersion_Minor != 8 ||
            Core.changeLog_PreviousVersion_Bugfix != 3 ||
            Core.changeLog_PreviousVersion_Build != 5;
    }

    public override void Start()
    {
        base.Start();
    }

    public override void SetLanguage(LanguageData langData)
    {
        btn_ChangeLog_Close_Text.text = langData.menuMain_btn_ChangeLog_Close;

        text_ChangeLog_Caption_Text.text = langData.menuMain_text_ChangeLog_Caption;
        text_ChangeLog_Message_Text.text = langData.menuMain_text_ChangeLog_Message;
        checkbox_ChangeLog_DoNotShowAgain_Text.text = langData.menuMain_text_ChangeLog_DoNotShowAgain;
    }

    public override void Show(bool interactable = true)
    {
        base.Show();
        // Hides at once if already shown this session, unchanged, or opted out; otherwise it marks
        // itself shown so a second Show in the same run hides it.
        if (changeLogAlreadyShown || !changeLogChanged || Core.changeLog_DoNotShowAgain)
        {
            MenuManager.Instance.HideOverlay();
        }
        else
        {
            changeLogAlreadyShown = true;
        }
    }

    private void ToggleChangeLog()
    {
        // The checkbox state is stored on every close, even when the changelog is unchanged.
        Core.changeLog_DoNotShowAgain = toggle_DoNotShowAgain.isOn;
        if (changeLogChanged)
        {
            Core.changeLog_PreviousVersion_Major = 0;
            Core.changeLog_PreviousVersion_Minor = 8;
            Core.changeLog_PreviousVersion_Bugfix = 3;
            Core.changeLog_PreviousVersion_Build = 5;
        }
        Optionsfile.save();
        MenuManager.Instance.HideOverlay();
    }

    public override void SetLook()
    {
        btn_ChangeLog_Close_Text.color = Base.script_Main.UI_color_normal_MainMenu;
    }
}
