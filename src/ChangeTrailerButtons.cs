/*
 * Holds the UI references for one change-trailer entry, plus an integer index, as public fields
 * without methods.
 */
using UnityEngine;
using UnityEngine.UI;
public class ChangeTrailerButtons
{
    public Image btn_ChangeTrailer_Image;
    public Text btn_ChangeTrailer_Text;
    public Text text_ChangeTrailer_Name;
    public Text text_ChangeTrailer_Price;
    public RawImage spriteBrandLogo;
    public GameObject selectedItem;
    public GameObject bottomInfo_BG;
    public Text text_bottomInfo_TruckName;
    /// <summary>
    /// This is an int field, so it defaults to 0 until it is assigned.
    /// </summary>
    public int realTrailerIndex;
}
