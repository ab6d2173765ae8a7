/*
 * Holds the UI references for one repaint entry, using a RawImage preview instead of a brand logo.
 */
using UnityEngine;
using UnityEngine.UI;
public class RepaintButtons
{
    public Image btn_Repaint_Image;
    public Text btn_Repaint_Text;
    public Text text_Repaint_Name;
    public RawImage spritePreview;
    public GameObject selectedItem;
}
