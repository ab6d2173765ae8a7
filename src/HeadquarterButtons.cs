/*
 * Holds inspector references for one headquarter button: its container, image, label and name
 * text.
 */
using System;
using GameHelper;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class HeadquarterButtons
{
	public GameObject parent;
	public Image btn_Headquarter_Image;
	public Text btn_Headquarter_Text;
	public Text text_HeadquarterName;
}
