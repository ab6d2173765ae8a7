/*
 * Serializable groups of Unity UI references, one class per kind of assignment entry. Each group
 * lets a whole entry, with its parent object, button image and text, labels and preview image, be
 * wired in the inspector as one field and then filled in together. None of the classes holds any
 * logic.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class HeadquarterAssignmentButtons
{
	public GameObject parent;
	public Image btn_Assignment_Image;
	public Text btn_Assignment_Text;
	public Text text_AssignmentTitle;
	public GameObject clickButton;
	public Text text_AssignmentGood;
	public Image previewImage;
}

/// <summary>
/// Has the same fields as HeadquarterAssignmentButtons but is a separate type, so a value of one
/// cannot be assigned to a field of the other.
/// </summary>
[Serializable]
public class StandaloneTrailerAssignmentButtons
{
	public GameObject parent;
	public Image btn_Assignment_Image;
	public Text btn_Assignment_Text;
	public Text text_AssignmentTitle;
	public GameObject clickButton;
	public Text text_AssignmentGood;
	public Image previewImage;
}


[Serializable]
public class AvailableAssignmentButtons
{
	public GameObject parent;
	public Image btn_Assignment_Image;
	public Text btn_Assignment_Text;
	public Text text_AssignmentFrom;
	public Text text_AssignmentTo;
	public Text text_ItemCountAndWeight;
	public Text text_AssignmentGood;
	public Text text_AssignmentPrice;
	public Image image_CompanyLogo;
	public Image previewImage;
}

/// <summary>
/// Unlike the other groups, this one has two panels for the pickup and delivery types, texts for
/// move up, move down and abort buttons, and separate weight and currency labels.
/// </summary>
[Serializable]
public class AcceptedAssignmentButtons
{
	public GameObject parent;
	public GameObject panel_AssignmentType_Pickup;
	public GameObject panel_AssignmentType_Delivery;
	public Image btn_Assignment_Image;
	public Text btn_Assignment_Text;
	public Text text_AssignmentTo;
	public Text text_AssignmentGood;
	public Text text_AssignmentPrice;
	public Text text_AssignmentCurrency;
	public Text text_AssignmentType;
	public Image image_AssignmentColor;
	public Image image_CompanyLogo;
	public Text btn_MoveItemUp;
	public Text btn_MoveItemDown;
	public Text btn_Abort;
	public Text text_Weight;
	public Text text_WeightSummarized;
	public Image previewImage;
}
