using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows route-finished messages, a mail icon and speed-camera fines on a truck's canvas, kept
/// visible only while that truck is the controlled object.
/// </summary>
public class Script_OnScreenNavi : MonoBehaviour
{
    public Text                textMessage;
    public Image               image_Mail;
    public CanvasGroup         canvasGroup; //Activ an Deactive the Canvas in order to display the OnScreenNavi only in a truck as a personal navigation group. For employees in other vehicles or a static position in a company, the navigation group should not appear on the screen.
    public GameObject          panelBG_RadarTrap; //Parent.
    public GameObject          go_RadarTrap;
    public RawImage            rawImage_RadarTrap;
    public Text                radarTrap_penalty;
    public Text                radarTrap_speedOfTruck;
    public Text                radarTrap_limit;
    [HideInInspector]
    public bool wasPreviouslyOpen;








    /// <summary>
    /// Taken in Awake so Update never sees a null group, even when a value was assigned in the
    /// inspector.
    /// </summary>
    void Awake()
    {
        //Get Components.
        canvasGroup = gameObject.GetComponent<CanvasGroup>();
    }








    /// <summary>
    /// Records the scene's starting active state so the hide methods can restore it.
    /// </summary>
    void Start()
    {
        // Is this panel actually visible in the editor
        wasPreviouslyOpen = gameObject.activeSelf;
    }








    /// <summary>
    /// Hides by alpha instead of SetActive so the canvas keeps its state and pending messages while
    /// another vehicle is driven; this runs every frame and needs a parent.
    /// </summary>
    void Update()
    {
        //Does player use this truck, where I am attached to.
        if (gameObject.transform.parent.gameObject == GameHelper.Base.script_StreamingHandler.controlObject)
        {
            canvasGroup.alpha = 1f; //Visible.
        }
        else
        {
            canvasGroup.alpha = 0f; //Not visible.
        }
    }








    public void displayMessage_EmployeeHasFinishedHisRoute(string driverName)
    {
        // Activating here lets any other element already set on this canvas show again alongside
        // the message.
        gameObject.SetActive(true); //Set active canvas to perhaps show the RadarTrap image, too.

        //Add string.
        int languageIndex = GameHelper.Language.getCurrentLanguageIndex();
        // Assumes the current language index is valid for listLanguageData; an out-of-range index
        // throws here.
        GameHelper.LanguageData languageData = GameHelper.Language.listLanguageData[languageIndex];
        string message = driverName + ": " + languageData.OnScreenNavi_EmployeeHasFinishedHisRoute;

        //Display text-message.
        if (textMessage != null) { textMessage.text = message; }
    }








    public void display_MailImage()
    {
        image_Mail.gameObject.SetActive(true);
    }








    /// <summary>
    /// Remembers whether the canvas was already active before forcing it on, so hiding the fine can
    /// put it back as it was.
    /// </summary>
    public void display_RadarTrapImage(
        int penalty,
        int speedOfTruck,
        int limit
        )
    {
        //Flag.
        if (gameObject.activeSelf)
        {
            wasPreviouslyOpen = true;
        }
        else
        {
            wasPreviouslyOpen = false;
        }

        // Must come after the flag is set, otherwise wasPreviouslyOpen would always read true.
        gameObject.SetActive(true); //Set active canvas to perhaps show mail and employeeHasFinishedHisRoute-string, too.

        //Parent.
        go_RadarTrap.SetActive(true);

        //Set texts.
        radarTrap_penalty.text = penalty.ToString() + " €";
        radarTrap_speedOfTruck.text = speedOfTruck.ToString() + " km/h";
        radarTrap_limit.text = limit.ToString() + " km/h";
    }








    /// <summary>
    /// Each hide method restores the remembered active state rather than always deactivating, so
    /// one element closing does not hide others that were open before.
    /// </summary>
    public void hideMessage()
    {
        //Display text-message.
        if (textMessage != null) { textMessage.text = string.Empty; }

        if (wasPreviouslyOpen)
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }








    public void hideMailImage()
    {
        // If wasPreviouslyOpen is false, the whole canvas is deactivated here, even if a message
        // or fine is still set on it.
        image_Mail.gameObject.SetActive(false);

        if (wasPreviouslyOpen)
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }








    public void hideRadarTrapImage()
    {
        go_RadarTrap.SetActive(false);

        if (wasPreviouslyOpen)
        {
            gameObject.SetActive(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }
}
