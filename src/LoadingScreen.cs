/*
 * Loading panel that shows a random background from the main script's image list each time it
 * opens, and spins an indicator every frame while active. Its text and colour come from language
 * data and the main script's UI settings.
 */
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

public class LoadingScreen : Menu
{
    public Text text_LoadingInfo;
    public RawImage rawImage;
    public GameObject rotationObject;
    private RectTransform rotationObjectRectTransform;

    public override void Awake()
    {
        base.Awake();
        rotationObjectRectTransform = rotationObject.GetComponent<RectTransform>();
    }

    private void Update()
    {
        if (gameObject.activeSelf)
        {
            // rotate object smoothly
            rotationObjectRectTransform.Rotate(new Vector3(0, 0, -60) * Time.unscaledDeltaTime); // change 60 to change rotation speed
        }
    }

    public override void Show(bool interactable = true)
    {
        int amountImagesInArray = Base.script_Main.randomImages.Length;
        // An empty list keeps the previous texture; Range's upper bound is exclusive, so with 3
        // images the index is 0, 1 or 2.
        if (amountImagesInArray > 0)
        {
            int randomIndex = Random.Range(0, amountImagesInArray);
            rawImage.texture = Base.script_Main.randomImages[randomIndex].image;
        }
        base.Show();
    }

    public override void Hide(bool interactable = false)
    {
        base.Hide(interactable);
    }

    public override void SetLanguage(LanguageData langData)
    {
        text_LoadingInfo.text = langData.Manager_LevelLoading_loadingInfo;
    }

    public override void SetLook()
    {
        text_LoadingInfo.color = Base.script_Main.UI_color_normal;
        text_LoadingInfo.font = Base.script_Main.UI_Font;
    }
}
