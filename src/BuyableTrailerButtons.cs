/*
 * Groups the UI references for one buyable-trailer entry as public fields in a plain class with no
 * behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
public class BuyableTrailerButtons
{
    public Image btn_BuyableTrailer_Image;
    public Text btn_BuyableTrailer_Text;
    public Text text_BuyableTrailer_Name;
    public Text text_BuyableTrailer_Price;
    public RawImage spriteBrandLogo;
    public GameObject selectedItem;
}
