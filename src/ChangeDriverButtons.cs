/*
 * Holds the UI references for one change-driver entry, plus an integer index, as public fields
 * with no behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
public class ChangeDriverButtons
{
    public Image btn_ChangeDriver_Image;
    public Text btn_ChangeDriver_Text;
    public Text text_ChangeDriver_Name;
    public RawImage spritePortraitLogo;
    public GameObject selectedItem;
    public GameObject bottomInfo_BG;
    public Text text_bottomInfo_LicenceName;
    /// <summary>
    /// This is a plain int field, so it reads 0 until other code assigns it.
    /// </summary>
    public int realDriverIndex;
}
