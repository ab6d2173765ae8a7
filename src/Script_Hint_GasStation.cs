/*
 * Runs a gas-station hint panel that persists across scene loads. On Awake it registers itself in
 * GameHelper.Base so other code can reach it, subscribes to language changes, and applies the
 * current colours, font and language texts. Start hides it, so it appears only when show is
 * called. show reactivates it and reapplies the look from script_Main, in case that has changed
 * since.
 */
using UnityEngine;
using UnityEngine.UI;

public class Script_Hint_GasStation : MonoBehaviour
{
    public Text text_Title;
    public Text text_Message;

    public Text text_Liter_Name;
    public Text text_Price_Name;

    public Text text_Price_Value;

    public Text text_fuelMax;
    public Text text_fuelCurrent;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        GameHelper.Base.script_Hint_GasStation = this;

        GameHelper.Language.OnLanguageChanged += OnLanguageChanged;

        changeLook();
        OnLanguageChanged(GameHelper.Language.getCurrentLanguageIndex());
    }

    // Start is called before the first frame update
    void Start()
    {
        hide();
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Looks up the language entry by index and writes only the four label texts. text_Price_Value
    /// and the two fuel texts are left unchanged by this method.
    /// </summary>
    public void OnLanguageChanged(int languageIndex)
    {
        GameHelper.LanguageData scr_LanguageData = GameHelper.Language.listLanguageData[languageIndex];

        text_Title.text = scr_LanguageData.hintGasStation_text_Title;
        text_Message.text = scr_LanguageData.hintGasStation_text_Message;
        text_Liter_Name.text = scr_LanguageData.hintGasStation_text_Liter;
        text_Price_Name.text = scr_LanguageData.hintGasStation_text_Price;


    }

    /// <summary>
    /// Copies the shared UI colour and font from script_Main onto all seven Text fields. Awake
    /// calls it before any language text is set, and show calls it again each time the panel is
    /// displayed.
    /// </summary>
    public void changeLook()
    {
        text_Title.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Message.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Liter_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Price_Name.color = GameHelper.Base.script_Main.UI_color_normal;

        text_fuelCurrent.color = GameHelper.Base.script_Main.UI_color_normal;
        text_fuelMax.color = GameHelper.Base.script_Main.UI_color_normal;
        text_Price_Value.color = GameHelper.Base.script_Main.UI_color_normal;

        text_Title.font = GameHelper.Base.script_Main.UI_Font;
        text_Message.font = GameHelper.Base.script_Main.UI_Font;
        text_Liter_Name.font = GameHelper.Base.script_Main.UI_Font;
        text_Price_Name.font = GameHelper.Base.script_Main.UI_Font;

        text_fuelCurrent.font = GameHelper.Base.script_Main.UI_Font;
        text_fuelMax.font = GameHelper.Base.script_Main.UI_Font;
        text_Price_Value.font = GameHelper.Base.script_Main.UI_Font;
    }


    public void show()
    {
        gameObject.SetActive(true);
        changeLook();
    }

    public void hide()
    {
        gameObject.SetActive(false);
    }
}
