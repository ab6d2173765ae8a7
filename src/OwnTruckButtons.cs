/*
 * Holds the UI references for one owned-truck entry as public fields: texts, logo, bottom info,
 * driver inset and a link to the change-trailer list.
 */
using UnityEngine;
using UnityEngine.UI;

public class OwnTruckButtons
{
    public Image btn_OwnTruck_Image;
    public Text btn_OwnTruck_Text;
    public Text text_OwnTruck_Name;
    public Text text_OwnTruck_Price;
    public Text text_OwnTruck_Currency;
    public RawImage spriteBrandLogo;
    public GameObject selectedItem;
    public GameObject bottomInfo_BG;
    public Text text_bottomInfo_TrailerName;
    /// <summary>
    /// The driver inset has both an Image and a RawImage reference, and each field stays null until
    /// it is set on its own.
    /// </summary>
    public Image image_driverInset;
    public RawImage rawImage_driverInset;
    public GameObject btn_GoToChangeTrailerList;
}
