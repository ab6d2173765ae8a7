/*
 * Game options panel for language and trigger visibility. The language slider switches the
 * language live as it moves, while languageIndex keeps the committed choice. Accept copies the
 * slider into languageIndex and saves the trigger option. Hide switches back to languageIndex, so
 * leaving through Cancel undoes the preview. The trigger slider maps 0 to off and any other value
 * to on, and the setting reaches the options file only on Accept.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class MenuOptionsGame : Menu {

    public GameObject flagSelector;

    [Header("Buttons")]
    public Button btnLanguageLeft;
    public Button btnLanguageRight;
    public Button btn_Accept;
    public Button btn_Cancel;
    public Button btn_Game;
    public Button btn_Graphics;
    public Button btn_Controller;
    public Button btn_Audio;

    [Header("Text")]
    public Text btn_Game_Text;
    public Text btn_Controller_Text;
    public Text btn_Audio_Text;
    public Text btn_Graphics_Text;
    public Text btn_Language_Text;
    public Text btn_Accept_Text;
    public Text btn_Cancel_Text;
    public Text btn_showTrigger_Text;
    public Text text_Title;
    public Text text_Hint;
    public Text text_Language_Name;
    public Text text_showTrigger_Name;
    public Text text_showTrigger_Value;

    public Slider slider_showTrigger;

    [HideInInspector]
    public bool showTrigger = false;

    /// <summary>
    /// Committed language index. Show resets the slider to it, and the trigger value text is looked
    /// up in it.
    /// </summary>
    private int languageIndex;

    [Header("UI")]

    [Header("Language")]
    public Slider sliderLanguage;
    public Text textLanguage;


    public override void Awake() {
        base.Awake();
        SetButtons();
    }

    public override void Start() {
        languageIndex = GameHelper.Language.getCurrentLanguageIndex();
        InitLanguage();
        InitTrigger();

        base.Start();
    }

    void InitTrigger() {
        // RemoveAllListeners keeps repeated calls from stacking handlers.
        slider_showTrigger.onValueChanged.RemoveAllListeners();
        slider_showTrigger.onValueChanged.AddListener(delegate {
            OnTriggerValueChanged(slider_showTrigger.value);
        });
    }

    void OnTriggerValueChanged(float newValue) {
        // Any value above zero counts as on.
        if(newValue < float.Epsilon) { showTrigger = false; } else { showTrigger = true; }
        UpdateValueDisplay();
    }

    void InitLanguage() {
        //create a outline
        Outline _outline = flagSelector.AddComponent<Outline>();
        _outline.effectColor = new Color(0.2f, 0.2f, 0.2f, 0.2f);
        _outline.effectDistance = new Vector2(1, -1);
        _outline.useGraphicAlpha = true;
        RectTransform _rctSelector = flagSelector.GetComponent<RectTransform>();

        //set flag image
        _rctSelector.sizeDelta = new Vector2(114f, 75f);

        //set default image of the flagselector
        flagSelector.GetComponent<RawImage>().texture = GameHelper.Language.listLanguageData[GameHelper.Language.getCurrentLanguageIndex()].texFlag;

        //create slider
        try {
            //check number of languages
            List<int> _listLanguagesIndices = new List<int>();
            for (int i = 0; i < GameHelper.Language.getNumLanguages(); i++) {
                _listLanguagesIndices.Add(i);
            }

            //set slider positions depending on number of languages
            sliderLanguage.maxValue = (float)_listLanguagesIndices.Count;
            sliderLanguage.minValue = -1;
            sliderLanguage.value = (float)(GameHelper.Language.getCurrentLanguageIndex());
            sliderLanguage.wholeNumbers = true;

            sliderLanguage.onValueChanged.RemoveAllListeners();
            sliderLanguage.onValueChanged.AddListener(delegate {
                // Reaching max wraps to 0, and reaching -1 wraps to the last index. Assigning
                // value here fires this listener again with the wrapped value, which is then
                // applied.
                if (sliderLanguage.value == sliderLanguage.maxValue) {
                    sliderLanguage.value = 0;
                }
                else if (sliderLanguage.value == sliderLanguage.minValue) {
                    sliderLanguage.value = sliderLanguage.maxValue - 1;
                }
                int index = (int)(sliderLanguage.value);
                // The language is switched live while browsing, before Accept.
                GameHelper.Language.setCurrentLanguage(index);
                flagSelector.GetComponent<RawImage>().texture = GameHelper.Language.listLanguageData[index].texFlag;
            });

            // A missing ClickHandler throws here and is logged by the catch, which still lets the
            // arrow buttons below be wired.
            ClickHandler _clickHandler = sliderLanguage.GetComponent<ClickHandler>();
            _clickHandler.leftClick.RemoveAllListeners();
            _clickHandler.leftClick.AddListener(delegate {
                    sliderLanguage.value += 1f;
            });
            _clickHandler.rightClick.RemoveAllListeners();
            _clickHandler.rightClick.AddListener(delegate {
                    sliderLanguage.value -= 1f;
            });



        } catch (Exception _ex) {
            Debug.LogException(_ex);
        }

        // Unlike the slider listeners, these are added without clearing, so InitLanguage must run
        // only once, as Start does.
        btnLanguageLeft.onClick.AddListener(delegate {
            sliderLanguage.value += 1;
        });

        btnLanguageRight.onClick.AddListener(delegate {
            sliderLanguage.value -= 1;
        });
                
    }


    void SetButtons() {
        btn_Accept.onClick.AddListener(() => {
            OnClick(() => {
                Accept();
            });
        });
        btn_Cancel.onClick.AddListener(() => {
            OnClick(() => {
                Cancel();
            });
        });
        btn_Game.onClick.AddListener(() => {
            // ShowMenu returns without change if this menu is already active.
            MenuManager.Instance.ShowMenu(typeof(MenuOptionsGame));
        });
    }

    public override void Show(bool interactable = true) {
        base.Show(interactable);
        // When the value differs, setting it fires the slider listener, which switches the live
        // language back to the committed one.
        sliderLanguage.value = (float)languageIndex;
        // Reloaded from the options file, so a trigger change left without Accept is discarded.
        showTrigger = GameHelper.Optionsfile.showTrigger;

        if(showTrigger) {
            slider_showTrigger.value = 1;
        } else {
            slider_showTrigger.value = 0;
        }

        UpdateValueDisplay();

    }

    private void UpdateValueDisplay() {
        GameHelper.LanguageData _languageData = GameHelper.Language.listLanguageData[languageIndex];
        // Uses the committed language, not a previewed one.
        text_showTrigger_Value.text = showTrigger ? _languageData.menuOptions_Game_text_showTriggerYes : _languageData.menuOptions_Game_text_showTriggerNo;
    }

    public override void SetLanguage(GameHelper.LanguageData langData) {
        text_Title.text = langData.menuOptions_Game_text_Title;
        text_Hint.text = langData.menuOptions_Game_text_Hint;
        text_Language_Name.text = langData.menuOptions_Game_text_Language;
        text_showTrigger_Name.text = langData.menuOptions_Game_text_showTrigger;
        btn_Accept_Text.text = langData.menuOptions_Game_text_Accept;
        btn_Cancel_Text.text = langData.menuOptions_Game_text_Cancel;

    }

    public override void SetLook() {

        text_Language_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_showTrigger_Name.color = GameHelper.Base.script_Main.UI_color_normal;
        text_showTrigger_Value.color = GameHelper.Base.script_Main.UI_color_normal;

        btn_Accept_Text.color = GameHelper.Base.script_Main.UI_color_normal;
        btn_Cancel_Text.color = GameHelper.Base.script_Main.UI_color_normal;
    }

    public override void Hide(bool interactable = false) {
        base.Hide(interactable);
        // Reverts a previewed but not accepted language.
        if(languageIndex != GameHelper.Language.getCurrentLanguageIndex()) {
            GameHelper.Language.setCurrentLanguage(languageIndex);
        }
    }

    public void Accept() {
        //apply changes here
        languageIndex = (int)sliderLanguage.value;
        GameHelper.Optionsfile.showTrigger = showTrigger;
        GameHelper.Optionsfile.save();
        MenuManager.Instance.ShowLastMenu();
    }

    public void Cancel() {
        // Leaves languageIndex and the options file unchanged. The Hide inside ShowLastMenu
        // restores the language.
        MenuManager.Instance.ShowLastMenu();
    }
}
