/*
 * Runs a dialog for hiring one employee, picked by index from
 * GameHelper.Economy.EcoSystem.listEmployees, as a driver. It shows that employee's name, big
 * image and salary and lets the player type a driver name. On accept it adds the driver, places
 * him at the headquarter spawn point, deducts one month's salary and saves. Keyboard moves and
 * pointer hover both go through setActiveTextElement, and clicks or the execute key go through
 * executeActiveTextElement. show must run before Accept, because it stores the index that Accept
 * and updateValueDisplay read.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Menu_HireDriver : MonoBehaviour {
    //===============================================
    //				行駛員招聘頁面
    //===============================================
    public Text text_employeeName;
    public Text text_employeeMonthlySalary;
    public RawImage rawImage_employeeImage;

    //===============================================
    //				元件
    //===============================================
    // Buttons
    public Image btn_Drivername_Image;
    public Image btn_Accept_Image;
    public Image btn_Cancel_Image;

    // Texts on Buttons
    public Text btn_Drivername_Text;
    public Text btn_Accept_Text;
    public Text btn_Cancel_Text;

    // Other Texts
    public Text text_Title;
    public Text text_Drivername_Name;
    public Text text_Drivername_Value;

    //===============================================
    //				內部參數
    //===============================================
    // Active Element
    [HideInInspector]
    public Text activeTextElement;

    /// <summary>
    /// Label and value texts of the row tied to the active button. Only the driver-name button has
    /// them, so both are null while Accept or Cancel is active.
    /// </summary>
    [HideInInspector]
    public Text activeTextElement_Name;

    [HideInInspector]
    public Text activeTextElement_Value;

    // Value
    [HideInInspector]
    public int selectedHireEmployeesIndex;

    // 預設方法
    void Awake() {
        // Stays alive across scene loads and is registered in GameHelper.Base so other menus and
        // the input manager reach this instance.
        DontDestroyOnLoad(gameObject);
        GameHelper.Base.script_Menu_HireDriver = this;
        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;

        // 初始為第一個活躍文本元件為顯示背景的文本
        changeLook();
        // Subscribing alone sets no captions, so the current language is applied right away.
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());
        // Starts with the driver-name row active, so Update has a non-null activeTextElement even
        // if show's setActiveTextElement returns early while the console is open.
        activeTextElement = btn_Drivername_Text;
        activeTextElement_Name = text_Drivername_Name;
        activeTextElement_Value = text_Drivername_Value;

        // The dialog starts hidden and appears only through show.
        hide();
    }

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        // Each frame the row's label and value take the active text's current color, so the whole
        // driver-name row matches its button. With Accept or Cancel active, both are null and
        // nothing is recolored.
        if (activeTextElement_Name != null) {
            activeTextElement_Name.color = activeTextElement.color;
        }
        if (activeTextElement_Value != null) {
            activeTextElement_Value.color = activeTextElement.color;
        }
    }

    // 自定義方法
    // 當語言轉換時，此方法由事件處理器執行
    public void OnLanguageChanged(int languageIndex) {
        // languageIndex must be a valid index into listLanguageData. text_Drivername_Value is left
        // alone because it holds the typed name.
        GameHelper.LanguageData languageData = GameHelper.Language.listLanguageData[languageIndex];
        text_Title.text = languageData.menuHireDriver_text_Title;
        text_Drivername_Name.text = languageData.menuHireDriver_text_Drivername;
        btn_Accept_Text.text = languageData.menuHireDriver_btn_Accept;
        btn_Cancel_Text.text = languageData.menuHireDriver_btn_Cancel;
    }

    // 改變外觀
    public void changeLook() {
        // Image Colors (Highlight Color)
        btn_Drivername_Image.color = new Color(1, 1, 1, 1);
        btn_Accept_Image.color = new Color(1, 1, 1, 1);
        btn_Cancel_Image.color = new Color(1, 1, 1, 1);

        // Text Colors (Normal Color)
        text_Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Title.font = GameHelper.Base.script_Main.UI_Font;

        // Every text returns to the normal color here. Callers highlight one element afterwards,
        // so changeLook must come first or it would undo the highlight.
        text_Drivername_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Drivername_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Accept_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Cancel_Text.color = GameHelper.Base.script_Main.UI_color_normal;

        // Text Fonts
        btn_Drivername_Text.font = GameHelper.Base.script_Main.UI_Font;
        btn_Accept_Text.font = GameHelper.Base.script_Main.UI_Font;
        btn_Cancel_Text.font = GameHelper.Base.script_Main.UI_Font;

        // Sprite Transition
        btn_Drivername_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Accept_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;
        btn_Cancel_Image.gameObject.GetComponent<Button>().transition = Selectable.Transition.SpriteSwap;

        // Image Display
        btn_Drivername_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        // All three buttons get the normal sprite; setActiveTextElement then swaps exactly one
        // image to the highlight sprite.
        btn_Accept_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
        btn_Cancel_Image.sprite = GameHelper.Base.script_Main.UI_SpriteNormal;
    }

    // 顯示
    public void show(bool resetValuesToDefault, int selectedHireEmployeesIndex) {
        // The index is stored before updateValueDisplay and Accept read it.
        gameObject.SetActive(true);

        // Set values to passed-in parameters
        this.selectedHireEmployeesIndex = selectedHireEmployeesIndex;

        // 外觀改變
        changeLook();

        // active 文字元件
        setActiveTextElement(
            btn_Drivername_Text
            , btn_Drivername_Image
            , text_Drivername_Name
            , text_Drivername_Value);

        // 設定目前active文字元件
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

        // 切換到Menu快捷鍵
        GameHelper.Keybinding.activateActionMap(GameHelper.ActionMap.Menu_HireDriver);

        // Reset Values to default
        if (resetValuesToDefault) {
            // With resetValuesToDefault false the current name text is kept. True clears it, so
            // Accept sets no name.
            text_Drivername_Value.text = string.Empty;
        }

        // 更新值
        updateValueDisplay();
    }

    // 隱藏
    public void hide() {
        gameObject.SetActive(false);
    }

    // 元件上移
    public void moveElementUp() {
        // The vertical order is driver name, Accept, Cancel. Up from the driver name wraps to
        // Accept, and up from Cancel also lands on Accept, so Accept and Cancel act as one row.
        if (activeTextElement == btn_Drivername_Text) {
            setActiveTextElement(
                btn_Accept_Text
                , btn_Accept_Image
                , null
                , null
            );
        } else if (activeTextElement == btn_Accept_Text) {
            setActiveTextElement(
                btn_Drivername_Text
                , btn_Drivername_Image
                , text_Drivername_Name
                , text_Drivername_Value
            );
        } else if (activeTextElement == btn_Cancel_Text) {
            setActiveTextElement(
                btn_Accept_Text
                , btn_Accept_Image
                , null
                , null
            );
        }
    }

    // 元件下移
    public void moveElementDown() {
        // 當前為行駛員文本按鈕
        if (activeTextElement == btn_Drivername_Text) {
            // Down goes from the driver name to Accept, from Accept to Cancel, and from Cancel
            // back to the driver name.
            setActiveTextElement(
                btn_Accept_Text
                , btn_Accept_Image
                , null
                , null
            );
        } else if (activeTextElement == btn_Accept_Text) {
            setActiveTextElement(
                btn_Cancel_Text
                , btn_Cancel_Image
                , null
                , null
            );
        } else if (activeTextElement == btn_Cancel_Text) {
            setActiveTextElement(
                btn_Drivername_Text
                , btn_Drivername_Image
                , text_Drivername_Name
                , text_Drivername_Value
            );
        }
    }

    // 元件左移
    public void moveElementLeft() {
        // 當前為接受按鈕
        if (activeTextElement == btn_Accept_Text) {
            // Left and right only swap between Accept and Cancel. With the driver-name row active,
            // neither branch matches and the selection stays.
            setActiveTextElement(
                btn_Cancel_Text
                , btn_Cancel_Image
                , null
                , null
            );
        } else if (activeTextElement == btn_Cancel_Text) {
            setActiveTextElement(
                btn_Accept_Text
                , btn_Accept_Image
                , null
                , null
            );
        }
    }

    // 元件右移
    public void moveElementRight() {
        // 當前為接受按鈕
        if (activeTextElement == btn_Accept_Text) {
            setActiveTextElement(
                btn_Cancel_Text
                , btn_Cancel_Image
                , null
                , null
            );
        } else if (activeTextElement == btn_Cancel_Text) {
            setActiveTextElement(
                btn_Accept_Text
                , btn_Accept_Image
                , null
                , null
            );
        }
    }

    public void btn_Drivername_PointerEnter() {
        // Hovering makes this button active, so the click that follows executes it through
        // executeActiveTextElement.
        setActiveTextElement(
        btn_Drivername_Text
        , btn_Drivername_Image
        , text_Drivername_Name
        , text_Drivername_Value
        );
    }

    public void btn_Drivername_PointerLeftClick() {
        executeActiveTextElement(false);
    }

    //====================================
    public void btn_Accept_PointerEnter() {
        setActiveTextElement(
        btn_Accept_Text
        , btn_Accept_Image
        , null
        , null);
    }

    public void btn_Accept_PointerLeftClick() {
        executeActiveTextElement(false);
    }

    //====================================
    public void btn_Cancel_PointerEnter() {
        setActiveTextElement(
        btn_Cancel_Text
        , btn_Cancel_Image
        , null
        , null);
    }

    public void btn_Cancel_PointerLeftClick() {
        executeActiveTextElement(false);
    }

    //====================================

    // 設定當前文字(設成轉換顏色)
    public void setActiveTextElement(Text textElement, Image imageElement, Text textElementName, Text textElementValue) {
        // Prevent action when Console is opened
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
            return;

        // 外觀調整
        changeLook();

        // 取得參數並執行
        activeTextElement = textElement;
        // Accept and Cancel pass null here, which Update treats as nothing to recolor.
        activeTextElement_Name = textElementName;
        activeTextElement_Value = textElementValue;
        // Applied after changeLook, so this is the only image showing the highlight sprite.
        imageElement.sprite = GameHelper.Base.script_Main.UI_SpriteHighlight;

        // 設定目前texElement
        GameHelper.Base.script_Manager_Input.activeTextElement = activeTextElement;

    }

    // 執行當前元件
    public void executeActiveTextElement(bool isRightClick) {
        // While the internal console is visible, clicks and the execute key do nothing.
        if (GameHelper.Base.script_InternalConsole.gameObject.activeInHierarchy)
            return;

        if (activeTextElement == btn_Drivername_Text) {
            // Opens the virtual keyboard for a new driver name, seeded with the current value, and
            // hides this dialog.
            GameHelper.Base.script_Menu_VirtualKeyboard.show(
            GameHelper.VK_FunctionTypes.NewDrivername
            , (text_Drivername_Value.text));

            hide();
        }

        // 執行按鈕
        if (activeTextElement == btn_Accept_Text) {
            // The dialog is hidden before Accept runs, so the employee menu that Accept shows is
            // the last UI change.
            hide();
            Accept();
        } else if (activeTextElement == btn_Cancel_Text) {
            // Cancel adds nothing and charges nothing; it only returns to the employee menu.
            goBack();
        }
    }

    /// <summary>
    /// Reads the employee at selectedHireEmployeesIndex, so show must have stored a valid index.
    /// After AddDriver, every later step writes to listDrivers[Count - 1], treating the last entry
    /// as the new driver.
    /// </summary>
    public void Accept() {
        // 取得所選之員工
        int selectedEmployeeId = GameHelper.Economy.EcoSystem.listEmployees[selectedHireEmployeesIndex].id;

        // 新增行駛員
        GameHelper.Base.Profiles.AddDriver(selectedEmployeeId, 0, false);
        // The name typed in the dialog names the driver; without one he keeps the employee's name.
        if (text_Drivername_Value.text.Trim().Length > 0) GameHelper.Base.Profiles.listDrivers[GameHelper.Base.Profiles.listDrivers.Count - 1].name = text_Drivername_Value.text.Trim();

        // 設定物流世界切入點
        Script_StreamingHandler streamingHandler = GameHelper.Base.script_StreamingHandler;
        GameHelper.Economy.Headquarter headquarter = GameHelper.Base.Profiles.headquarter;

        int quadSizeX = streamingHandler.quadSizeX;
        int quadSizeZ = streamingHandler.quadSizeZ;
        int contentOffsetX = streamingHandler.contentOffsetX;
        int contentOffsetZ = streamingHandler.contentOffsetZ;

        // World position is quad index times quad size, plus the headquarter's local spawn offset,
        // plus the streaming content offset. For example, quadX 3, quadSizeX 1000, truckDriverPosX
        // 12.5 and contentOffsetX -500 give 3000 + 12.5 - 500 = 2512.5. Y and the rotations are
        // taken unchanged.
        float posX = (headquarter.quadX * quadSizeX) + headquarter.truckDriverPosX + contentOffsetX;
        float posY = headquarter.truckDriverPosY;
        float posZ = (headquarter.quadZ * quadSizeZ) + headquarter.truckDriverPosZ + contentOffsetZ;
        float rotX = headquarter.truckDriverRotX;
        float rotY = headquarter.truckDriverRotY;
        float rotZ = headquarter.truckDriverRotZ;

        // The spawn pose is stored on the new driver for the logistics world map.
        GameHelper.Base.Profiles.listDrivers[GameHelper.Base.Profiles.listDrivers.Count - 1].posX_inLogisticsWorldmap = posX;
        GameHelper.Base.Profiles.listDrivers[GameHelper.Base.Profiles.listDrivers.Count - 1].posY_inLogisticsWorldmap = posY;
        GameHelper.Base.Profiles.listDrivers[GameHelper.Base.Profiles.listDrivers.Count - 1].posZ_inLogisticsWorldmap = posZ;
        GameHelper.Base.Profiles.listDrivers[GameHelper.Base.Profiles.listDrivers.Count - 1].rotX_inLogisticsWorldmap = rotX;
        GameHelper.Base.Profiles.listDrivers[GameHelper.Base.Profiles.listDrivers.Count - 1].rotY_inLogisticsWorldmap = rotY;
        GameHelper.Base.Profiles.listDrivers[GameHelper.Base.Profiles.listDrivers.Count - 1].rotZ_inLogisticsWorldmap = rotZ;

        // 扣除月薪
        GameHelper.Base.Profiles.Capital -= GameHelper.Economy.EcoSystem.listEmployees[selectedHireEmployeesIndex].monthlySalary;

        // 存檔
        GameHelper.Base.Profiles.save();

        // 回到公司頁面
        GameHelper.Base.script_Menu_Company_Employee.show();
    }

    public void goBack() {
        // 回到員工頁面
        GameHelper.Base.script_Menu_Company_Employee.show();

        // 隱藏 自身
        hide();
    }
    //====================================
    // UI值相關方法
    // 更新UI顯示(更新值)
    private void updateValueDisplay() {
        // Uses the same index as Accept, so the displayed employee is the one that would be hired.
        GameHelper.Economy.Employee tmp_Employee = GameHelper.Economy.EcoSystem.listEmployees[selectedHireEmployeesIndex];
        text_employeeName.text = tmp_Employee.name;
        // bigImageIndex must be in range of script_Main.HireEmployees_BigImages.
        rawImage_employeeImage.texture = GameHelper.Base.script_Main.HireEmployees_BigImages[
            tmp_Employee.bigImageIndex];
        // A salary of 2500 shows as "2500 Euro".
        text_employeeMonthlySalary.text = tmp_Employee.monthlySalary.ToString() + " Euro";
    }
}
