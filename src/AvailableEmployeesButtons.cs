/*
 * Groups the Unity UI references for one available-employee entry: button image and label, name
 * and monthly salary texts, logo, selection marker, and a bottom panel with driving-licence
 * images. It has no methods, so its public fields are set and read from outside.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class AvailableEmployeesButtons
{
	public Image btn_AvailableEmployee_Image;

	public Text btn_AvailableEmployee_Text;

	public Text text_AvailableEmployee_Name;

	public Text text_AvailableEmployee_MonthlySalary;

	public RawImage spriteEmployeeLogo;

	public GameObject selectedItem;

	public GameObject bottomInfo_BG;

	public Image btn_bottomInfo_DrivingLicenceID1;

	public Image btn_bottomInfo_DrivingLicenceID2;

	public Image btn_bottomInfo_DrivingLicenceID3;

	public Image btn_bottomInfo_DrivingLicenceID4;

	/// <summary>
	/// A second set of four licence images, matched by number to the four above.
	/// </summary>
	public Image btn_bottomInfo_DrivingLicenceID1_owned;

	public Image btn_bottomInfo_DrivingLicenceID2_owned;

	public Image btn_bottomInfo_DrivingLicenceID3_owned;

	public Image btn_bottomInfo_DrivingLicenceID4_owned;

	public Image image_employeeInset;
}
