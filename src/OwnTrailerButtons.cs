/*
 * Holds the UI references for one owned-trailer entry as public fields, with price and currency in
 * separate texts and a bottom info block.
 */
using UnityEngine;
using UnityEngine.UI;
public class OwnTrailerButtons
{
    public Image btn_OwnTrailer_Image;
    public Text btn_OwnTrailer_Text;
    public Text text_OwnTrailer_Name;
    public Text text_OwnTrailer_Price;
    public Text text_OwnTrailer_Currency;
    public RawImage spriteBrandLogo;
    public GameObject bottomInfo_BG;
    public Text text_bottomInfo_TruckName;
    public GameObject selectedItem;
}
