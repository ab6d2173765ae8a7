/*
 * Runs the pause menu shown during play. show freezes game time, frees the cursor and fills in the
 * capital, and btn_Resume_Click undoes those steps. Five buttons form one vertical cycle: keyboard
 * moves and pointer hover call setActiveTextElement, which restores the scene's button sprites and
 * highlights one. Clicks and the execute key go through executeActiveTextElement to the matching
 * action. While the menu is active, Update keeps a clock label in step with the hour of the sky's
 * TOD_Sky component.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Script_Menu_Ingame : MonoBehaviour {
    //===============================================
    //				遊戲中頁面
    //===============================================

    //===============================================
    //				元件
    //===============================================
    // Buttons
    public Image btn_Resume_Image;
    public Image btn_Company_Image;
    public Image btn_QuickTips_Image;
    public Image btn_Options_Image;
    public Image btn_Quit_Image;

    // Texts on Buttons
    public Text btn_Resume_Text;
    public Text btn_Company_Text;
    public Text btn_QuickTips_Text;
    public Text btn_Options_Text;
    public Text btn_Quit_Text;

    // Other Texts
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

    public Text text_VersionInfo;

    public Text text_currentTime;

    //===============================================
    //				內部參數
    //===============================================
    // Active Element
    [HideInInspector]
    public Text activeTextElement;

    // Button sprites as set up in the scene, restored before each highlight
    private Sprite[] normalSprites;



    //===================================


    // 預設方法
    void Awake() {
        // Registered in GameHelper.Base so the input manager and other menus reach this instance,
        // and kept across scene loads.
        DontDestroyOnLoad(gameObject);
        GameHelper.Base.script_Menu_Ingame = this;
        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;

        // The sprites are captured before the first changeLook, so changeLook's restore brings
        // back the scene's own button sprites. Indices 0 to 4 in changeLook follow this order:
        // Resume, Company, QuickTips, Options, Quit.
        normalSprites = new Sprite[] { btn_Resume_Image.sprite, btn_Company_Image.sprite,
            btn_QuickTips_Image.sprite, btn_Options_Image.sprite, btn_Quit_Image.sprite };

        // 初始為第一個活躍文本元件為顯示背景的文本
        changeLook();
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());
        // Resume is the initial selection.
        activeTextElement = btn_Resume_Text;

        // The label is built from fixed parts plus the graphics device type reported by
        // GameHelper.Core.
        text_VersionInfo.text =
            "On The Road Ver."
            + 0
            + "."
            + 8
            + "."
            + 3
            + "."
            + 5
            + " \nWin x86_64  (" + GameHelper.Core.str_graphicsDeviceType + ")";

        // Hidden until show is called.
        hide();
    }

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        // Both the sky object and its TOD_Sky component are checked; if either is missing, the
        // clock label keeps its last text.
        if (GameHelper.Base.SkyDome != null) {
            TOD_Sky todSky = GameHelper.Base.SkyDome.GetComponent<TOD_Sky>();
            if (todSky != null) {
                float floatingTime = todSky.Cycle.Hour;
                int fr_hour = (int)(floatingTime);
                float minD = floatingTime - (float)fr_hour;
                // Minutes come from the fractional hour: 7.25 gives hour 7 and round(15.0) = 15,
                // shown as 07:15. Rounding can reach 60: 13.999 gives round(59.94) = 60, which is
                // clamped to 59, so the label reads 13:59 and the hour never needs to roll over.
                int fr_minute = (int)Mathf.Round(60.0f * minD);
                if (fr_minute == 60)
                    fr_minute = 59;

                text_currentTime.text = string.Format("{0:00}", fr_hour) + ":"
                    + string.Format("{0:00}", fr_minute);
            }
        }
    }

    // 自定義方法
    // 當語言轉換時，此方法由事件處理器執行
    public void OnLanguageChanged(int languageIndex) {
        // languageIndex must be a valid index into listLanguageData. Only captions change here;
        // the value texts keep their content.
        GameHelper.LanguageData languageData = GameHelper.Language.listLanguageData[languageIndex];
        btn_Resume_Text.text = languageData.menuIngame_btn_Resume;
        btn_Company_Text.text = languageData.menuIngame_btn_Company;
        btn_QuickTips_Text.text = languageData.menuIngame_btn_QuickTips;
        btn_Options_Text.text = languageData.menuIngame_btn_Options;
        btn_Quit_Text.text = languageData.menuIngame_btn_Quit;
        Text_Playername.text = languageData.menuIngame_text_Playername;
        Text_Companyname.text = languageData.menuIngame_text_Companyname;
        Text_Reputation.text = languageData.menuIngame_text_Reputation;
        Text_Capital.text = languageData.menuIngame_text_Capital;
    }

    // 改變外觀
    public void changeLook() {
        // Text Colors (Normal Color)
        text_VersionInfo.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Resume_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Company_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_QuickTips_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Options_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Quit_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        // Captions take the normal color and the four value texts the orange one, so values stand
        // apart from their labels.
        Text_Playername.color = GameHelper.Base.script_Main.UI_color_normal;
        Text_Playername_Value.color = GameHelper.Base.script_Main.UI_color_orange;
        Text_Companyname.color = GameHelper.Base.script_Main.UI_color_normal;
        Text_Companyname_Value.color = GameHelper.Base.script_Main.UI_color_orange;
        Text_Reputation.color = GameHelper.Base.script_Main.UI_color_normal;
        Text_Reputation_Value.color = GameHelper.Base.script_Main.UI_color_orange;
        Text_Capital.color = GameHelper.Base.script_Main.UI_color_normal;
        Text_Capital_Value.color = GameHelper.Base.script_Main.UI_color_orange;

        // Sprite Transition
        btn_Resume_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Company_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_QuickTips_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Options_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Quit_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;

        // Button sprites back to normal
        if (normalSprites != null) {
            // The null check covers any call made before Awake has filled the array.
            btn_Resume_Image.sprite = normalSprites[0];
            btn_Company_Image.sprite = normalSprites[1];
            btn_QuickTips_Image.sprite = normalSprites[2];
            btn_Options_Image.sprite = normalSprites[3];
            btn_Quit_Image.sprite = normalSprites[4];
        }
    }

    // 顯示
    public void show() {
        // timeScale 0 freezes scaled game time until btn_Resume_Click or btn_Quit_Click sets it
        // back to 1. Opening another page from this menu leaves it at 0.
        gameObject.SetActive(true);
        Time.timeScale = 0;

        // 切換active文本
        activeTextElement = btn_Resume_Text;

        // 選項(頭一次啟動) 外觀改變
        changeLook();

        // 選項 active 文字元件
        setActiveTextElement(btn_Resume_Text, btn_Resume_Image);

        // 設定目前active文字元件
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        // 切換到Menu快捷鍵
        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_Ingame);

        // 隱藏訊息
        GameHelper.Base.script_MsgBox_AssignmentSummary.hide();

        // 取消cursor丟失狀態
        Cursor.lockState = CursorLockMode.None;
        // The cursor is unlocked and shown so buttons can be clicked; btn_Resume_Click locks and
        // hides it again.
        Cursor.visible = true;

        // 更新值
        Text_Capital_Value.text = GameHelper.Base.Profiles.Capital.ToString("0.0");
    }

    // 隱藏
    public void hide() {
        gameObject.SetActive(false);
    }

    // 元件上移
    public void moveElementUp() {
        // Up from Resume wraps to Quit, and down from Quit wraps to Resume, so the five buttons
        // form a closed cycle.
        if (activeTextElement == btn_Resume_Text) {
            setActiveTextElement(
                btn_Quit_Text
                , btn_Quit_Image);
        }
        else if (activeTextElement == btn_Company_Text) {
            setActiveTextElement(
                btn_Resume_Text
                , btn_Resume_Image);
        } else if (activeTextElement == btn_QuickTips_Text) {
            setActiveTextElement(
                btn_Company_Text
                , btn_Company_Image);
        } else if (activeTextElement == btn_Options_Text) {
            setActiveTextElement(
                btn_QuickTips_Text
                , btn_QuickTips_Image);
        } else if (activeTextElement == btn_Quit_Text) {
            setActiveTextElement(
                btn_Options_Text
                , btn_Options_Image);
        }
    }

    // 元件下移
    public void moveElementDown() {
        if (activeTextElement == btn_Resume_Text) {
            setActiveTextElement(
                btn_Company_Text
                , btn_Company_Image);
        }
        else if (activeTextElement == btn_Company_Text) {
            setActiveTextElement(
                btn_QuickTips_Text
                , btn_QuickTips_Image);
        } else if (activeTextElement == btn_QuickTips_Text) {
            setActiveTextElement(
                 btn_Options_Text
                , btn_Options_Image);
        } else if (activeTextElement == btn_Options_Text) {
            setActiveTextElement(
                btn_Quit_Text
                , btn_Quit_Image);
        }
        else if (activeTextElement == btn_Quit_Text) {
            setActiveTextElement(
                btn_Resume_Text
                , btn_Resume_Image);
        }
    }

    // 元件左移
    public void moveElementLeft() {
    }

    // 元件右移
    public void moveElementRight() {
    }

    //====================================

    public void btn_Resume_PointerEnter() {
        // Hovering selects the button, so the click that follows executes it through
        // executeActiveTextElement.
        setActiveTextElement(
        btn_Resume_Text
        , btn_Resume_Image);
    }

    public void btn_Resume_PointerLeftClick() {
        executeActiveTextElement();
    }

    //====================================
    public void btn_Company_PointerEnter() {
        setActiveTextElement(
        btn_Company_Text
        , btn_Company_Image);
    }

    public void btn_Company_PointerLeftClick() {
        executeActiveTextElement();
    }

    //====================================
    public void btn_QuickTips_PointerEnter() {
        setActiveTextElement(
        btn_QuickTips_Text
        , btn_QuickTips_Image);
    }

    public void btn_QuickTips_PointerLeftClick() {
        executeActiveTextElement();
    }

    //====================================
    public void btn_Options_PointerEnter() {
        setActiveTextElement(
        btn_Options_Text
        , btn_Options_Image);
    }

    public void btn_Options_PointerLeftClick() {
        executeActiveTextElement();
    }

    //====================================
    public void btn_Quit_PointerEnter() {
        setActiveTextElement(
        btn_Quit_Text
        , btn_Quit_Image);
    }

    public void btn_Quit_PointerLeftClick() {
        executeActiveTextElement();
    }

    //====================================

    // 設定當前文字(設成轉換顏色)
    public void setActiveTextElement(Text textElement, Image imageElement) {
        // Prevent action when Console is opened
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
            return;

        // 外觀調整
        changeLook();

        // 取得參數並執行
        activeTextElement = textElement;
        // changeLook here resets button sprites, so only this image carries the highlight sprite.
        imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;

        // 設定目前texElement
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

    }

    // 執行當前元件
    public void executeActiveTextElement() {
        // Prevent action when Console is opened
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
            return;

        // Dispatches by comparing the active text with each button text. An element matching none
        // of the five does nothing.
        if (activeTextElement == btn_Resume_Text) {
            btn_Resume_Click();
        }
        else if (activeTextElement == btn_Company_Text) {
            btn_Company_Click();
        } else if (activeTextElement == btn_QuickTips_Text) {
            btn_QuickTips_Click();
        } else if (activeTextElement == btn_Options_Text) {
            btn_Options_Click();
        } // 離開按鈕
        else if (activeTextElement == btn_Quit_Text) {
            // 隱藏補給站提示
            if (GameHelper.Base.script_Hint_GasStation != null)
                GameHelper.Base.script_Hint_GasStation.hide();

            // Choosing Quit here does not leave the game. It hides the gas station hint if
            // present, opens the back-to-main-menu message box and hides this menu, with timeScale
            // still 0.
            GameHelper.Base.script_MsgBox_BackToMainMenu.show();
            hide();
        }
    }

    //====================================
    public void btn_Resume_Click() {
        // Resume到前個快捷鍵
        GameHelper.Base.script_Manager_Input.activateActionMap(GameHelper.ActionMap.DuringGaming);

        // 設定光標捕捉中心點中心
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;

        // 恢復時間
        Time.timeScale = 1;

        // Hide navigation indicator and its relevant message
        if (GameHelper.Base.script_OnScreenNavi != null) {
            // script_OnScreenNavi may be null, so its message and mail image are hidden only when
            // it exists.
            GameHelper.Base.script_OnScreenNavi.hideMessage();
            GameHelper.Base.script_OnScreenNavi.hideMailImage();
        }

        // 隱藏自身
        hide();
    }
    public void btn_Company_Click() {
        // Company and QuickTips open their page and then hide this menu. timeScale is not touched,
        // so the game stays paused.
        GameHelper.Base.script_Menu_Company_Overview.show();
        hide();
    }

    public void btn_QuickTips_Click() {
        GameHelper.Base.script_Menu_QuickTips.show();
        hide();
    }


    public void btn_Quit_Click() {
        // timeScale is global and persists across scene loads, so it is set back to 1 before the
        // scene changes.
        Time.timeScale = 1;

        // 清除 相關串流資料
        Script_StreamingHandler streamingHandler = GameHelper.Base.script_StreamingHandler;
        // The streaming handler's control references are cleared before the dynamic objects are
        // destroyed.
        streamingHandler.controlObject = null;
        streamingHandler.controlObjectTrans = null;
        // 遍歷 動態物件清單
        int tmp_ListDynamicObj_count = streamingHandler.dynamicObjList.Count;
        // The count is read once, and each entry is destroyed and set to null. The list keeps its
        // length, now holding only null entries.
        for (int i = 0; i < tmp_ListDynamicObj_count; i++) {
            Destroy(streamingHandler.dynamicObjList[i]);
            streamingHandler.dynamicObjList[i] = null;
        }

        // 轉換場景
        SceneManager.LoadScene(2);

        // 隱藏自身
        hide();
    }

    /// <summary>
    /// Opens the game options page with true and hides this menu, leaving time paused.
    /// </summary>
    public void btn_Options_Click() {
        // 顯示Options頁面
        GameHelper.Base.script_Menu_Options_Game.show(true);
        hide();
    }
}
