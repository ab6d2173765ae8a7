/*
 * In-game pause panel. Awake shows the version text and wires the buttons. Update rewrites a clock
 * from the sky component every frame. Resume reloads the game scene only when the driver's
 * selected truck or that truck's trailer has changed since it was last applied; otherwise it just
 * hides the panel. Quit destroys streamed objects and loads another scene.
 */
using GamePlay;
using GameHelper;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MenuIngame : Menu
{
    [Header("Buttons")]
    public Button btn_Resume;

    public Button btn_Company;
    public Button btn_QuickTips;
    public Button btn_Options;
    public Button btn_Quit;

    [Space]
    public Text btn_Resume_Text;

    public Text btn_Company_Text;
    public Text btn_QuickTips_Text;
    public Text btn_Options_Text;
    public Text btn_Quit_Text;

    public Text Text_Playername;
    public Text Text_Playername_Value;
    public Text Text_Companyname;
    public Text Text_Companyname_Value;
    public Text Text_Reputation;
    public Text Text_Reputation_Value;
    public Text Text_Capital;
    public Text Text_Capital_Value;
    public RawImage RawImage_Playerimage;
    public RawImage RawImage_Companyimage;

    [Header("VersionInfo")]
    public Text text_VersionInfo;
    public Text text_currentTime;
    [HideInInspector]
    public Text activeTextElement;

    public override void Awake()
    {
        base.Awake();

        text_VersionInfo.text = MenuVersion.versionInfo;

        SetButtons();
    }

    private void SetButtons()
    {
        btn_Options.onClick.AddListener(() => { OnClick(() => { MenuManager.Instance.ShowNextMenu(typeof(MenuOptionsGame)); }); });
        btn_Company.onClick.AddListener(() => { OnClick(() => { Base.script_Menu_Company_Overview.show(); }); });
        btn_QuickTips.onClick.AddListener(() => { OnClick(() => { Base.script_Menu_QuickTips.show(); }); });
        btn_Resume.onClick.AddListener(btn_Resume_Click);
        btn_Quit.onClick.AddListener(btn_Quit_Click);
    }

    public void btn_Resume_Click()
    {
        BoughtTruck currentlyShowedBoughtTruck = null;
        // Only the first driver in the profile is read.
        int truckIndex = Base.Profiles.listDrivers[0].currentBoughtTruckIndex;
        int lastTruckIndex = Base.Profiles.listDrivers[0].lastCurrentBoughtTruckIndex;
        bool trailerChanged = false;

        // A negative index means no truck is selected; the trailer check is skipped and only a
        // truck index change can trigger a reload.
        if (truckIndex >= 0)
        {
            currentlyShowedBoughtTruck = Base.Profiles.listBoughtTrucks[truckIndex];
            if (currentlyShowedBoughtTruck.currentBoughtTrailerIndex != currentlyShowedBoughtTruck.lastCurrentBoughtTrailerIndex)
            {
                trailerChanged = true;
            }
        }

        // Example: truck index 2 against a last value of 1 reloads; with both at 2 and equal
        // trailer indices, the panel only hides.
        if (truckIndex != lastTruckIndex || trailerChanged)
        {
            // Time scale persists across scene loads, so it is set to 1 before the reload.
            Time.timeScale = 1;
            var dynamicObjList = Base.script_StreamingHandler.dynamicObjList;
            // Control references are cleared before their objects are destroyed, so nothing keeps
            // a destroyed object.
            Base.script_StreamingHandler.controlObject = null;
            Base.script_StreamingHandler.controlObjectTrans = null;
            // The count is cached in i; entries are set to null rather than removed, so the list
            // keeps its length.
            for (int i = dynamicObjList.Count, j = 0; j < i; j++)
            {
                Destroy(dynamicObjList[j]);
                dynamicObjList[j] = null;
            }

            // Records the applied selection, so the next Resume with no change only hides the
            // panel.
            Base.Profiles.listDrivers[0].lastCurrentBoughtTruckIndex = Base.Profiles.listDrivers[0].currentBoughtTruckIndex;
            if (currentlyShowedBoughtTruck != null)
            {
                currentlyShowedBoughtTruck.lastCurrentBoughtTrailerIndex = currentlyShowedBoughtTruck.currentBoughtTrailerIndex;
            }

            // A non-additive LoadScene takes effect next frame, so the profile load runs before
            // the new scene starts.
            SceneManager.LoadScene(4);
            Base.Profiles.load();
        }
        // The navigation display may be absent, so it is only touched when present.
        if (Base.script_OnScreenNavi != null)
        {
            Base.script_OnScreenNavi.hideMessage();
            Base.script_OnScreenNavi.hideMailImage();
        }
        Hide();
    }

    public void btn_Quit_Click()
    {
        var dynamicObjList = Base.script_StreamingHandler.dynamicObjList;
        Base.script_StreamingHandler.controlObject = null;
        Base.script_StreamingHandler.controlObjectTrans = null;
        for (int i = dynamicObjList.Count, j = 0; j < i; j++)
        {
            Destroy(dynamicObjList[j]);
            dynamicObjList[j] = null;
        }

        SceneManager.LoadScene(2);
        Hide();
    }

    public void executeActiveTextElement()
    {
        // Only the quit text triggers anything; any other active element does nothing.
        if (activeTextElement == btn_Quit_Text)
        {
            if (Base.script_Hint_GasStation != null) Base.script_Hint_GasStation.hide();
            Base.script_MsgBox_BackToMainMenu.show();
            Hide();
        }
    }

    public override void SetLanguage(LanguageData langData)
    {
        btn_Resume_Text.text = langData.menuIngame_btn_Resume;
        btn_Company_Text.text = langData.menuIngame_btn_Company;
        btn_QuickTips_Text.text = langData.menuIngame_btn_QuickTips;
        btn_Options_Text.text = langData.menuIngame_btn_Options;
        btn_Quit_Text.text = langData.menuIngame_btn_Quit;

        Text_Playername.text = langData.menuIngame_text_Playername;
        Text_Companyname.text = langData.menuIngame_text_Companyname;
        Text_Reputation.text = langData.menuIngame_text_Reputation;
        Text_Capital.text = langData.menuIngame_text_Capital;
    }

    private void Update()
    {
        if (Base.SkyDome != null)
        {
            // The sky component is looked up every frame, and the clock is left unchanged when the
            // dome or component is missing.
            var sky = Base.SkyDome.GetComponent<TOD_Sky>();
            if (sky != null)
            {
                float time = sky.Cycle.Hour;
                int hour = (int)time;
                float decimalPart = time - hour;
                // Example: Hour 13.75 gives hour 13 and 0.75, which is 45 minutes, shown as 13:45;
                // Hour 13.995 rounds to 60 minutes, which is capped at 59, giving 13:59 rather
                // than 13:60.
                int minutes = (int)Mathf.Round(60 * decimalPart);
                if (minutes == 60) minutes = 59;
                text_currentTime.text = string.Format("{0:00}", hour) + ":" + string.Format("{0:00}", (minutes));
            }
        }
    }

    public override void SetLook()
    {
    }
}
