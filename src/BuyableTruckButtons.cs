/*
 * Bundles the UI references for one buyable-truck entry as public fields, with no methods or
 * logic.
 */
using UnityEngine;
using UnityEngine.UI;
public class BuyableTruckButtons
{
    public Image btn_BuyableTruck_Image;
    public Text btn_BuyableTruck_Text;
    public Text text_BuyableTruck_Name;
    public Text text_BuyableTruck_Price;
    public RawImage spriteBrandLogo;
    public GameObject selectedItem;
}
