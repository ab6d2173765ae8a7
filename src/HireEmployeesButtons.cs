/*
 * Holds the Unity UI references for one hire-employee entry, plus an employee number.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Xml.Serialization;

public class HireEmployeesButtons
{
	public Image btn_HireEmployee_Image;

	public Text btn_HireEmployee_Text;

	public Text text_HireEmployee_Name;

	public Text text_HireEmployee_MonthlySalary;

	public RawImage spriteEmployeeLogo;

	public GameObject selectedItem;

	/// <summary>
	/// The only field here that is not a UI element.
	/// </summary>
	public int employeeID;
}
