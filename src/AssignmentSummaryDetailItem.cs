/*
 * Plain data holder with public fields for one assignment summary entry: type, good, company,
 * distance, damage percent, and base, deducted and final values.
 */
using UnityEngine;

using GameHelper.Economy;
using GameHelper;
public class AssignmentSummaryDetailItem {

	public float distance;
	public float erloes;
	public float reputation;
	
	public AssignmentType assignmentType;

	public float damageInPercent;

	public float AbzugErloes;
	public float AbzugReputation;

	public float finalErloes;
	public float finalReputation;

	public GameHelper.Economy.Good good;
	public Company company;
}
