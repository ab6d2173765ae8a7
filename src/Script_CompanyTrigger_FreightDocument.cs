/*
 * A company zone marker that tints its first child's material by whether the player truck is
 * inside, and opens the freight-document summary once the player stops in it. Enter and exit
 * switch between two colours from the main script; alpha stays 0 while the showTrigger option is
 * off, and Update calls setColor when that option flips. OnTriggerStay copies driver 0's unsigned
 * pickup and delivery assignments for this company into the shared summary box. It then shows the
 * box, saves the profiles, asks for a trigger update and destroys this object.
 */
using System.Collections.Generic;
using UnityEngine;
using GameHelper;
using GameHelper.Economy;
using GamePlay;

public class Script_CompanyTrigger_FreightDocument : MonoBehaviour
{
	[HideInInspector]
	public Company company;

	/// <summary>
	/// Set in OnTriggerStay when at least one assignment was collected, and cleared again just
	/// before the object is destroyed.
	/// </summary>
	private bool summaryShouldBeDisplayed;

	private Transform theTrans;

	/// <summary>
	/// Last seen value of the showTrigger option, so Update recolours only when it changes.
	/// </summary>
	private bool lastShowTrigger;

	private void Awake()
	{
		theTrans = base.transform;
		Object.DontDestroyOnLoad(base.gameObject);
		lastShowTrigger = Optionsfile.showTrigger;
	}

	private void Start()
	{
		this.summaryShouldBeDisplayed = false;
		float num = 1f;
		if (!Optionsfile.showTrigger)
		{
			num = 0f;
		}
		Material material = base.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material;
		Color color = Base.script_Main.company_TriggerExitColor;
		float company_TriggerColorMultiplier = Base.script_Main.company_TriggerColorMultiplier;
		// Alpha is 0 when the option hides triggers and 1 otherwise; the RGB comes from the exit
		// colour.
		color = new Color(color.r, color.g, color.b, num);
		material.color = color;
		Color value = default(Color);
		// Emission is the colour times the multiplier with full alpha; e.g. (0.5, 0.2, 0.1) with
		// multiplier 2 gives (1, 0.4, 0.2, 1).
		value = new Vector4(color.r * company_TriggerColorMultiplier, color.g * company_TriggerColorMultiplier, color.b * company_TriggerColorMultiplier, 1f);
		material.SetColor("_EmissionColor", value);
	}

	private void Update()
	{
		// Only alpha is changed here, so the current enter or exit tint is kept.
		if (lastShowTrigger != Optionsfile.showTrigger)
		{
			setColor(Optionsfile.showTrigger);
			lastShowTrigger = Optionsfile.showTrigger;
		}
	}

	private void OnTriggerExit(Collider theCollider)
	{
		float num = 1f;
		if (!Optionsfile.showTrigger)
		{
			num = 0f;
		}
		if (theCollider.gameObject.tag == "PlayerTruck")
		{
			Material material = base.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material;
			Color color = Base.script_Main.company_TriggerExitColor;
			float company_TriggerColorMultiplier = Base.script_Main.company_TriggerColorMultiplier;
			color = new Color(color.r, color.g, color.b, num);
			material.color = color;
			Color value = default(Color);
			value = new Vector4(color.r * company_TriggerColorMultiplier, color.g * company_TriggerColorMultiplier, color.b * company_TriggerColorMultiplier, 1f);
			material.SetColor("_EmissionColor", value);
		}
	}

	private void OnTriggerEnter(Collider theCollider)
	{
		float num = 1f;
		if (!Optionsfile.showTrigger)
		{
			num = 0f;
		}
		if (theCollider.gameObject.tag == "PlayerTruck")
		{
			Material material = base.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material;
			Color color = Base.script_Main.company_TriggerEnterColor;
			float company_TriggerColorMultiplier = Base.script_Main.company_TriggerColorMultiplier;
			color = new Color(color.r, color.g, color.b, num);
			material.color = color;
			Color value = default(Color);
			value = new Vector4(color.r * company_TriggerColorMultiplier, color.g * company_TriggerColorMultiplier, color.b * company_TriggerColorMultiplier, 1f);
			material.SetColor("_EmissionColor", value);
		}
	}

	private void OnTriggerStay(Collider theCollider)
	{
		// A collider not tagged Player keeps this large speed, so it fails the stop test below.
		float num = 10000f;
		if (theCollider.gameObject.tag == "Player")
		{
			num = theCollider.gameObject.transform.GetComponent<Rigidbody>().velocity.magnitude;
		}
		// Goes on only for a Player collider slower than 0.01 units per second, that is, one that
		// has stopped.
		if (!(theCollider.gameObject.tag == "Player") || !(num < 0.01f))
		{
			return;
		}
		// The shared list is replaced on every such frame, even when nothing matches and the box
		// is not shown.
		Base.script_MsgBox_AssignmentSummary_FreightDocument.listDetailItem = new List<AssignmentSummaryDetailItem_FreightDocument>();
		Driver driver = Base.Profiles.listDrivers[0];
		int count = driver.listAssignments.Count;
		for (int i = 0; i < count; i++)
		{
			GamePlay.Assignment assignment = driver.listAssignments[i];
			// Pickups and deliveries for this company are both listed, each unsigned one as its
			// own row; e.g. one pickup and one delivery here give two rows.
			if (assignment != null && assignment.assignmentType == AssignmentType.Pickup && assignment.company == company && !assignment.isSigned)
			{
				Base.script_MsgBox_AssignmentSummary_FreightDocument.listDetailItem.Add(new AssignmentSummaryDetailItem_FreightDocument());
				AssignmentSummaryDetailItem_FreightDocument assignmentSummaryDetailItem_FreightDocument = Base.script_MsgBox_AssignmentSummary_FreightDocument.listDetailItem[Base.script_MsgBox_AssignmentSummary_FreightDocument.listDetailItem.Count - 1];
				assignmentSummaryDetailItem_FreightDocument.assignmentType = assignment.assignmentType;
				assignmentSummaryDetailItem_FreightDocument.good = assignment.good;
				assignmentSummaryDetailItem_FreightDocument.company = assignment.company;
				assignmentSummaryDetailItem_FreightDocument.assignment = assignment;
				summaryShouldBeDisplayed = true;
			}
			if (assignment != null && assignment.assignmentType == AssignmentType.Delivery && assignment.company == company && !assignment.isSigned)
			{
				Base.script_MsgBox_AssignmentSummary_FreightDocument.listDetailItem.Add(new AssignmentSummaryDetailItem_FreightDocument());
				AssignmentSummaryDetailItem_FreightDocument assignmentSummaryDetailItem_FreightDocument2 = Base.script_MsgBox_AssignmentSummary_FreightDocument.listDetailItem[Base.script_MsgBox_AssignmentSummary_FreightDocument.listDetailItem.Count - 1];
				assignmentSummaryDetailItem_FreightDocument2.assignmentType = assignment.assignmentType;
				assignmentSummaryDetailItem_FreightDocument2.good = assignment.good;
				assignmentSummaryDetailItem_FreightDocument2.company = assignment.company;
				assignmentSummaryDetailItem_FreightDocument2.assignment = assignment;
				summaryShouldBeDisplayed = true;
			}
		}
		if (summaryShouldBeDisplayed)
		{
			// The summary is shown before the save, trigger update and destroy; after the destroy
			// this trigger no longer fires.
			Base.script_MsgBox_AssignmentSummary_FreightDocument.show();
			Base.Profiles.save();
			summaryShouldBeDisplayed = false;
			Base.Profiles.updateCompanyTrigger();
			Object.Destroy(base.gameObject);
		}
	}

	/// <summary>
	/// Rewrites only alpha from the flag and keeps the material's current colour.
	/// </summary>
	private void setColor(bool showTrigger)
	{
		float a = 1f;
		if (!showTrigger)
		{
			a = 0f;
		}
		Material material = base.gameObject.transform.GetChild(0).gameObject.GetComponent<MeshRenderer>().material;
		Color color = material.color;
		color = new Color(color.r, color.g, color.b, a);
		material.color = color;
	}

	private void OnDestroy()
	{
	}
}
