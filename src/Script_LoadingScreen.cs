/*
 * Shows a loading overlay with a localized info text, a spinning element and a background image
 * picked at random from a list held by Base.script_Main. It registers itself globally in Awake,
 * survives scene loads and starts hidden; show and hide switch it on and off. Language changes
 * update the text through an event, and colour and font are reapplied on every show.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

using GameHelper;

public class Script_LoadingScreen : MonoBehaviour
{
    // UI
    public Text text_LoadingInfo;
    public RawImage rawImage;
    public GameObject rotationObject;
    private RectTransform rotationObjectRectTransform;

    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
        Base.script_loadingScreen = this;

        // changeLook reads Base.script_Main, so that must already be assigned when this Awake
        // runs.
        Language.OnLanguageChanged += OnLanguageChanged;
        changeLook();
        OnLanguageChanged(Language.getCurrentLanguageIndex());

        // cache
        rotationObjectRectTransform = rotationObject.GetComponent<RectTransform>();

        // The RectTransform is cached before hiding, since Update relies on it whenever the object
        // is active.
        hide();
    }

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns 60 degrees per second around z; unscaled time keeps the spinner moving even while
        // Time.timeScale is 0.
        rotationObjectRectTransform.Rotate(new Vector3(0f, 0f, -60f * Time.unscaledDeltaTime));
    }

    public void OnLanguageChanged(int languageIndex)
    {
        LanguageData currentLanguage = Language.listLanguageData[languageIndex];

        // loading info text
        text_LoadingInfo.text = currentLanguage.Manager_LevelLoading_loadingInfo;
    }

    public void changeLook()
    {
        // text look
        text_LoadingInfo.color = Base.script_Main.UI_color_normal;

        // font
        text_LoadingInfo.font = Base.script_Main.UI_Font;
    }

    public void show()
    {
        // select a image for loading screen
        int imagesLen = Base.script_Main.randomImages.Length;
        if (imagesLen > 0)
        {
            // The integer Range excludes its upper bound, so with 4 images the index is 0 to 3;
            // with none, the previous texture stays.
            int index = UnityEngine.Random.Range(0, imagesLen);
            rawImage.texture = Base.script_Main.randomImages[index].image;
        }

        gameObject.SetActive(true);


        // Reapplies colour and font so changes made while hidden take effect.
        changeLook();
    }

    public void hide()
    {
        gameObject.SetActive(false);
    }
}
