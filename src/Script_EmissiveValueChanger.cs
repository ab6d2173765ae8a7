/*
 * Sets the emission color of the configured materials each frame from the sky component's in-game
 * date and hour. For every material, each EmissiveValueData entry becomes a from/to DateTime
 * window placed around the current time. The first entry writes its min color times min value. An
 * entry whose window, and hour range for dated entries, contains the current time writes its max
 * values, so a later matching entry overrides an earlier one. tod_Sky is taken in Start, before
 * Update reads its Cycle.
 */
using UnityEngine;
using System;
using GameHelper;
using EmissiveValueChanger;

public class Script_EmissiveValueChanger : MonoBehaviour
{
	public TOD_Sky tod_Sky;

	public EmissiveValueChanger.materialList[] materialList;

	// Use this for initialization
	void Start()
	{
		// Replaces any inspector value; Base.SkyDome must carry the sky component before this
		// Start runs.
		tod_Sky = Base.SkyDome.GetComponent<TOD_Sky>();
	}
	
	// Update is called once per frame
	void Update()
	{
		System.DateTime timeFrom;
		System.DateTime timeTo;

		int currentYear = tod_Sky.Cycle.Year;
		int currentMonth = tod_Sky.Cycle.Month;
		int currentDay = tod_Sky.Cycle.Day;
		// The hour is truncated, so 22.7 becomes 22:00 for the window tests; the hour-range checks
		// further down still use the fractional hour.
		int currentHour = (int)tod_Sky.Cycle.Hour;
		DateTime cDateTime = new DateTime(currentYear,currentMonth,currentDay,currentHour,0,0);

		int emissiveListCount = materialList.Length;
		for(int materialList_i = 0; materialList_i < emissiveListCount; materialList_i++)
		{
			int eCount = materialList[materialList_i].emissiveValueData.Length;
			for(int e = 0; e < eCount; e++)
			{
				// These dated defaults are built for every entry, useOnlyHours ones included, so
				// month and day must form a valid date in the current year. Otherwise the DateTime
				// constructor throws, for example for month 0 or for February 29 in a non-leap
				// year.
				timeFrom = new DateTime(currentYear,materialList[materialList_i].emissiveValueData[e].month_from,materialList[materialList_i].emissiveValueData[e].day_from,materialList[materialList_i].emissiveValueData[e].hour_from,0,0);
				timeTo = new DateTime(currentYear,materialList[materialList_i].emissiveValueData[e].month_to,materialList[materialList_i].emissiveValueData[e].day_to,materialList[materialList_i].emissiveValueData[e].hour_to,0,0);

				// All windows are placed on the current date so only the hour counts. Equal hours leave
				// the dated times from above.
				if(materialList[materialList_i].emissiveValueData[e].useOnlyHours)
				{
					if(materialList[materialList_i].emissiveValueData[e].hour_from < materialList[materialList_i].emissiveValueData[e].hour_to)
					{
						// Both ends fall on today: 8 to 17 becomes today 08:00 to 17:00, which the
						// current whole hour matches from 8 through 16.
						timeFrom = new DateTime(currentYear,currentMonth,currentDay,materialList[materialList_i].emissiveValueData[e].hour_from,0,0);
						timeTo = new DateTime(currentYear,currentMonth,currentDay,materialList[materialList_i].emissiveValueData[e].hour_to,0,0);
					}
					if(materialList[materialList_i].emissiveValueData[e].hour_from > materialList[materialList_i].emissiveValueData[e].hour_to)
					{
						timeFrom = new DateTime(currentYear,currentMonth,currentDay,materialList[materialList_i].emissiveValueData[e].hour_from,0,0);
						// A window crossing midnight ends on the next day, for example 22 to 6
						// becomes today 22:00 to tomorrow 06:00, or yesterday 22:00 to today 06:00
						// while the current hour is before the end.
						timeTo = new DateTime(currentYear,currentMonth,currentDay,materialList[materialList_i].emissiveValueData[e].hour_to,0,0).AddDays(1);
						if(currentHour < materialList[materialList_i].emissiveValueData[e].hour_to)
						{
							timeFrom = timeFrom.AddDays(-1);
							timeTo = timeTo.AddDays(-1);
						}
					}
				}
				else
				{
					if(materialList[materialList_i].emissiveValueData[e].hour_from < materialList[materialList_i].emissiveValueData[e].hour_to)
					{
						timeFrom = new DateTime(tod_Sky.Cycle.Year,materialList[materialList_i].emissiveValueData[e].month_from,materialList[materialList_i].emissiveValueData[e].day_from,materialList[materialList_i].emissiveValueData[e].hour_from,0,0);
						timeTo = new DateTime(tod_Sky.Cycle.Year,materialList[materialList_i].emissiveValueData[e].month_to,materialList[materialList_i].emissiveValueData[e].day_to,materialList[materialList_i].emissiveValueData[e].hour_to,0,0);
											
						// In a year isLeapYear accepts, a window edge on February 28 moves to
						// February 29; in 2024, a from date of 2/28 becomes 2/29.
						if(isLeapYear(tod_Sky.Cycle.Year))
						if(materialList[materialList_i].emissiveValueData[e].month_from == 2)
						if(materialList[materialList_i].emissiveValueData[e].day_from == 28)
						{
							timeFrom = new DateTime(tod_Sky.Cycle.Year,materialList[materialList_i].emissiveValueData[e].month_from,materialList[materialList_i].emissiveValueData[e].day_from+1,materialList[materialList_i].emissiveValueData[e].hour_from,0,0);
						}

						if(isLeapYear(tod_Sky.Cycle.Year))
						if(materialList[materialList_i].emissiveValueData[e].month_to == 2)
						if(materialList[materialList_i].emissiveValueData[e].day_to == 28)
						{
							timeTo = new DateTime(tod_Sky.Cycle.Year,materialList[materialList_i].emissiveValueData[e].month_to,materialList[materialList_i].emissiveValueData[e].day_to+1,materialList[materialList_i].emissiveValueData[e].hour_to,0,0);
						}
											
					}
					// A start hour after the end hour pushes the end date one day later: December
					// 24 at 20 to December 26 at 6 ends on December 27 at 06:00.
					if(materialList[materialList_i].emissiveValueData[e].hour_from > materialList[materialList_i].emissiveValueData[e].hour_to)
					{
						timeFrom = new DateTime(tod_Sky.Cycle.Year,materialList[materialList_i].emissiveValueData[e].month_from,materialList[materialList_i].emissiveValueData[e].day_from,materialList[materialList_i].emissiveValueData[e].hour_from,0,0);
						DateTime tempSecondTime = new DateTime(tod_Sky.Cycle.Year,materialList[materialList_i].emissiveValueData[e].month_to,materialList[materialList_i].emissiveValueData[e].day_to,materialList[materialList_i].emissiveValueData[e].hour_to,0,0);
							
						if(isLeapYear(tod_Sky.Cycle.Year))
						if(materialList[materialList_i].emissiveValueData[e].month_from == 2)
						if(materialList[materialList_i].emissiveValueData[e].day_from == 28)
						{
							timeFrom = new DateTime(tod_Sky.Cycle.Year,materialList[materialList_i].emissiveValueData[e].month_from,materialList[materialList_i].emissiveValueData[e].day_from+1,materialList[materialList_i].emissiveValueData[e].hour_from,0,0);
						}
							
						if(isLeapYear(tod_Sky.Cycle.Year))
						if(materialList[materialList_i].emissiveValueData[e].month_to == 2)
						if(materialList[materialList_i].emissiveValueData[e].day_to == 28)
						{
							tempSecondTime = new DateTime(tod_Sky.Cycle.Year,materialList[materialList_i].emissiveValueData[e].month_to,materialList[materialList_i].emissiveValueData[e].day_to+1,materialList[materialList_i].emissiveValueData[e].hour_to,0,0);
						}
							
						timeTo = tempSecondTime.AddDays(1);
					}
					// A window across the year change, such as November to February, ends in the next year.
					if(timeTo < timeFrom)
					{
						// Example: November 1 to February 1 seen on December 10 keeps the start
						// and moves the end to next February; seen on January 10, the start moves
						// back to last November.
						if(cDateTime >= timeFrom)
							timeTo = timeTo.AddYears(1);
						else
							timeFrom = timeFrom.AddYears(-1);
					}
				}
					
				float finalEmissiveValue = materialList[materialList_i].emissiveValueData[e].minEmissiveValue;
				Color finalEmissiveColor = materialList[materialList_i].emissiveValueData[e].minEmissiveColor;
				// Writing the min for entry 0 every frame resets the material, so a max set by a
				// later entry does not persist once its window has passed.
				if(e == 0)
					setEmissiveColor(materialList[materialList_i].material,finalEmissiveColor,finalEmissiveValue);

				// The upper bound is exclusive. Each entry writes the same material; the min is
				// only written for the first entry, so an earlier entry's max is kept.
				if(cDateTime >= timeFrom && cDateTime < timeTo)
				{
					// Dated windows span whole days, so the hour range is tested as well. With
					// equal from and to hours neither branch runs, and such an entry writes no
					// max.
					if(!materialList[materialList_i].emissiveValueData[e].useOnlyHours)
					{
						if(materialList[materialList_i].emissiveValueData[e].hour_from > materialList[materialList_i].emissiveValueData[e].hour_to)
						{
							// These tests use the fractional hour and include both ends: 18 to 6
							// is lit from 18.0 through 6.0 and unlit at 6.5.
							if(tod_Sky.Cycle.Hour >= materialList[materialList_i].emissiveValueData[e].hour_from ||
								tod_Sky.Cycle.Hour <= materialList[materialList_i].emissiveValueData[e].hour_to)
							{
								finalEmissiveValue = materialList[materialList_i].emissiveValueData[e].maxEmissiveValue;
								finalEmissiveColor = materialList[materialList_i].emissiveValueData[e].maxEmissiveColor;
								setEmissiveColor(materialList[materialList_i].material,finalEmissiveColor,finalEmissiveValue);
							}							
						}
						
						if(materialList[materialList_i].emissiveValueData[e].hour_from < materialList[materialList_i].emissiveValueData[e].hour_to)
						{
							if(tod_Sky.Cycle.Hour >= materialList[materialList_i].emissiveValueData[e].hour_from && 
								tod_Sky.Cycle.Hour <= materialList[materialList_i].emissiveValueData[e].hour_to)
							{
								finalEmissiveValue = materialList[materialList_i].emissiveValueData[e].maxEmissiveValue;
								finalEmissiveColor = materialList[materialList_i].emissiveValueData[e].maxEmissiveColor;
								setEmissiveColor(materialList[materialList_i].material,finalEmissiveColor,finalEmissiveValue);
							}
						}
					}
					else
					{
						// Hours-only entries rely on the window alone.
						finalEmissiveValue = materialList[materialList_i].emissiveValueData[e].maxEmissiveValue;
						finalEmissiveColor = materialList[materialList_i].emissiveValueData[e].maxEmissiveColor;
						setEmissiveColor(materialList[materialList_i].material,finalEmissiveColor,finalEmissiveValue);
					}			
				}
			}
		}
	}
	
	/// <summary>
	/// Unity's Color times float scales all four channels, alpha included: (1, 0.5, 0, 1) times 2
	/// gives (2, 1, 0, 2). The change goes to the Material object itself, so every renderer sharing
	/// that material shows it.
	/// </summary>
	private void setEmissiveColor(Material tempMat, Color finalEmissiveColor, float finalEmissiveValue)
	{
		Color theFinalColor = finalEmissiveColor*finalEmissiveValue;
		tempMat.SetColor("_EmissionColor",theFinalColor);
	}
		
	/// <summary>
	/// Counts every year divisible by 4 as a leap year: 2024 gives true, 2023 gives false.
	/// </summary>
	private bool isLeapYear(int theYear)
	{
		if(theYear % 4 == 0)
			return true;
		
		return false;
	}	
}
