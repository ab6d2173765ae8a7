/**************************************************
*
*   Logistics Error
*
***************************************************
*   Script_LightIntensityChanger
*   Script_LightIntensityChanger_AddLightToList
*
***************************************************
* Handles Light intensity changing of lights depending on hours, only in certain timespans
*/
using UnityEngine;

using System;
using System.Collections.Generic;

using GameHelper;
using LightType = GameHelper.LightType;
using Graphics = GameHelper.Graphics;

/// <summary>
/// Each frame, Update tests the TOD_Sky date and hour against every lightIntensityData entry and
/// pushes that entry's min or max values through setLightIntensity to every registered light.
/// setLightIntensity also fades each light by its distance from the streaming handler's control
/// object and applies the Graphics.lightDetail level. Lights join through addLightToList, which
/// Script_LightIntensityChanger_AddLightToList calls from its own Start via
/// Base.LightIntensityChanger.
/// </summary>
public class Script_LightIntensityChanger : MonoBehaviour
{
    /// <summary>
    /// Start replaces this with the TOD_Sky component found on Base.SkyDome, so a value set in the
    /// Inspector does not survive.
    /// </summary>
    public TOD_Sky tod_Sky;

    /// <summary>
    /// Not filled in by this class. Update reads each entry's from and to month, day and hour, its
    /// useOnlyHours flag, and its min and max intensities, range and colour, in array order.
    /// </summary>
    public LightIntensityChanger.LightIntensityData[] lightIntensityData;

    /// <summary>
    /// Every light that receives intensities. Entries whose Light has been destroyed are pruned at
    /// the start of each setLightIntensity call.
    /// </summary>
    public List<LightDataForIntensity> listLights;

    // Use this for initialization
    void Start()
    {
        tod_Sky = Base.SkyDome.GetComponent<TOD_Sky>();

        // The list is created only here, so addLightToList works only after this Start has run.
        listLights = new List<LightDataForIntensity>();

        // Publishes this instance so Script_LightIntensityChanger_AddLightToList can fetch it in
        // its Start and register its Light.
        Base.LightIntensityChanger = this;
    }

    // Update is called once per frame
    void Update()
    {
        DateTime fromDateTime;
        DateTime toDateTime;
        int year = tod_Sky.Cycle.Year;
        int actMonth = tod_Sky.Cycle.Month;
        int actDay = tod_Sky.Cycle.Day;
        // The hour is cut to a whole number, so actDateTime always sits on the full hour: 20.75
        // becomes 20:00. The finer daily checks further down use the unrounded Cycle.Hour instead.
        int actHour = (int)tod_Sky.Cycle.Hour;
        // The DateTime constructor throws if the sky's year, month and day do not form a valid
        // date.
        DateTime actDateTime = new System.DateTime(year, actMonth, actDay, actHour, 0, 0);

        // Each entry may reset all lights to its min values and then raise them to its max
        // values. Min values are applied only while no earlier entry has raised the lights this
        // frame, so with several matching entries the last matching one decides the final state.
        bool lightRaised = false;
        // With an empty array nothing is set this frame, and lights keep whatever intensity they
        // last received.
        for (int i=0; i< lightIntensityData.Length; i++)
        {
            // These dated bounds are built for every entry and stay in force when hour_from equals
            // hour_to in hours-only mode. The DateTime constructor throws for impossible values,
            // such as day 31 in a 30-day month or hour 24.
            fromDateTime = new System.DateTime(year, lightIntensityData[i].month_from, lightIntensityData[i].day_from, lightIntensityData[i].hour_from, 0, 0);
            toDateTime = new System.DateTime(year, lightIntensityData[i].month_to, lightIntensityData[i].day_to, lightIntensityData[i].hour_to, 0, 0);
            // if leap years are used
            if (isLeapYear(year) && (lightIntensityData[i].month_from == 2 && lightIntensityData[i].day_from == 28))
                fromDateTime = new System.DateTime(year, lightIntensityData[i].month_from, lightIntensityData[i].day_from+1, lightIntensityData[i].hour_from, 0, 0);
            // In years isLeapYear accepts, a bound set on 28 February is moved to the 29th. This
            // applies to the end here just as to the start above.
            if (isLeapYear(year) && (lightIntensityData[i].month_to == 2 && lightIntensityData[i].day_to == 28))
                toDateTime = new System.DateTime(year, lightIntensityData[i].month_to, lightIntensityData[i].day_to + 1, lightIntensityData[i].hour_to, 0, 0);


            // In hours-only mode the window is placed on the current date and compared against
            // the real current date.
            if (lightIntensityData[i].useOnlyHours)  // only eval hours
            {
                // A window inside one day: hours 8 to 18 become today 08:00 up to today 18:00,
                // whatever month and day the entry holds.
                if (lightIntensityData[i].hour_from < lightIntensityData[i].hour_to)
                {
                    fromDateTime = new DateTime(year, actMonth, actDay, lightIntensityData[i].hour_from, 0, 0);
                    toDateTime = new DateTime(year, actMonth, actDay, lightIntensityData[i].hour_to, 0, 0);
                }
                // When hour_from is greater than hour_to the window crosses midnight. For example,
                // 20 to 6 becomes today 20:00 up to tomorrow 06:00, or before 06:00 yesterday 20:00
                // up to today 06:00. When the two hours are equal,
                // neither branch runs and the dated values from above stay in place.
                if (lightIntensityData[i].hour_from > lightIntensityData[i].hour_to)
                {
                    fromDateTime = new DateTime(year, actMonth, actDay, lightIntensityData[i].hour_from, 0, 0);
                    toDateTime = new DateTime(year, actMonth, actDay, lightIntensityData[i].hour_to, 0, 0).AddDays(1);
                    if (actHour < lightIntensityData[i].hour_to)
                    {
                        fromDateTime = fromDateTime.AddDays(-1);
                        toDateTime = toDateTime.AddDays(-1);
                    }
                }
            }
            else
            {
                // Dated mode with a same-day daily span. The window runs from month_from/day_from
                // at hour_from to month_to/day_to at hour_to, both in the sky's current year, with
                // the same leap-year shift as above.
                if (lightIntensityData[i].hour_from < lightIntensityData[i].hour_to)
                {
                    fromDateTime = new DateTime(tod_Sky.Cycle.Year, lightIntensityData[i].month_from, lightIntensityData[i].day_from, lightIntensityData[i].hour_from, 0, 0);
                    toDateTime = new DateTime(tod_Sky.Cycle.Year, lightIntensityData[i].month_to, lightIntensityData[i].day_to, lightIntensityData[i].hour_to, 0, 0);
                    // if leap years are used
                    if (isLeapYear(tod_Sky.Cycle.Year) && (lightIntensityData[i].month_from == 2 && lightIntensityData[i].day_from == 28))
                        fromDateTime = new System.DateTime(tod_Sky.Cycle.Year, lightIntensityData[i].month_from, lightIntensityData[i].day_from + 1, lightIntensityData[i].hour_from, 0, 0);
                    if (isLeapYear(tod_Sky.Cycle.Year) && (lightIntensityData[i].month_to == 2 && lightIntensityData[i].day_to == 28))
                        toDateTime = new System.DateTime(tod_Sky.Cycle.Year, lightIntensityData[i].month_to, lightIntensityData[i].day_to + 1, lightIntensityData[i].hour_to, 0, 0);
                }
                // When the daily span crosses midnight, the end moves one day later so the last
                // night is covered. For example, 1 December 20:00 to 31 January 06:00 gets an end
                // of 1 February 06:00.
                if (lightIntensityData[i].hour_from > lightIntensityData[i].hour_to)
                {
                    fromDateTime = new DateTime(tod_Sky.Cycle.Year, lightIntensityData[i].month_from, lightIntensityData[i].day_from, lightIntensityData[i].hour_from, 0, 0);
                    DateTime tempToDateTime = new DateTime(tod_Sky.Cycle.Year, lightIntensityData[i].month_to, lightIntensityData[i].day_to, lightIntensityData[i].hour_to, 0, 0);
                    // if leap years are used
                    if (isLeapYear(tod_Sky.Cycle.Year) && (lightIntensityData[i].month_from == 2 && lightIntensityData[i].day_from == 28))
                        fromDateTime = new System.DateTime(tod_Sky.Cycle.Year, lightIntensityData[i].month_from, lightIntensityData[i].day_from + 1, lightIntensityData[i].hour_from, 0, 0);
                    if (isLeapYear(tod_Sky.Cycle.Year) && (lightIntensityData[i].month_to == 2 && lightIntensityData[i].day_to == 28))
                        tempToDateTime = new System.DateTime(tod_Sky.Cycle.Year, lightIntensityData[i].month_to, lightIntensityData[i].day_to + 1, lightIntensityData[i].hour_to, 0, 0);

                    toDateTime = tempToDateTime.AddDays(1);
                }
                // An end before the start means the window runs across New Year. Tracing the
                // December-to-January example on 15 January: now is before 1 December, so the
                // start moves back to 1 December of last year and the window holds now. On 10
                // December the end moves to next year's 1 February instead.
                if (toDateTime < fromDateTime)
                {
                    if (actDateTime >= fromDateTime)
                        toDateTime = toDateTime.AddYears(1);
                    else
                        fromDateTime = fromDateTime.AddYears(-1);
                }
            }

            // Each entry starts from its own min values. They are replaced by the max values only
            // if the checks below pass.
            float finalLightIntensity_StreetLight = lightIntensityData[i].minLightIntensity_StreetLight;
            float finalLightIntensity_TrafficLight = lightIntensityData[i].minLightIntensity_TrafficLight;
            float finalLightIntensity_VehicleAILight = lightIntensityData[i].minLightIntensity_VehicleAILight;
            float finalLightRange = lightIntensityData[i].minLightRange;
            Color finalLightColor = lightIntensityData[i].minLightColor;

            // The min values are pushed until an entry has raised the lights. The max values further
            // down overwrite them only when the current time falls inside the window.
            if (!lightRaised)
            setLightIntensity(
                finalLightIntensity_StreetLight, 
                finalLightIntensity_TrafficLight, 
                finalLightIntensity_VehicleAILight,
                finalLightRange,
                finalLightColor);

            // check if we must increase intensity
            if (actDateTime >= fromDateTime && actDateTime < toDateTime)
            {
                // In dated mode the date window alone is not enough: the unrounded hour must also
                // lie in the daily span. A December-to-January entry from 20 to 6 therefore raises
                // lights at hour 21.5 or 5.9, but not at noon.
                if (!lightIntensityData[i].useOnlyHours)   // not only hours
                {
                    if (lightIntensityData[i].hour_from > lightIntensityData[i].hour_to)
                    {
                        // For a span crossing midnight, the hour passes when it is at or after
                        // hour_from or at or before hour_to; both ends count.
                        if (tod_Sky.Cycle.Hour >= lightIntensityData[i].hour_from || tod_Sky.Cycle.Hour <= lightIntensityData[i].hour_to)
                        {
                            lightRaised = true;
                            finalLightIntensity_StreetLight = lightIntensityData[i].maxLightIntensity_StreetLight;
                            finalLightIntensity_TrafficLight = lightIntensityData[i].maxLightIntensity_TrafficLight;
                            finalLightIntensity_VehicleAILight = lightIntensityData[i].maxLightIntensity_VehicleAILight;
                            finalLightRange = lightIntensityData[i].maxLightRange;
                            finalLightColor = lightIntensityData[i].maxLightColor;

                            setLightIntensity(
                                finalLightIntensity_StreetLight, 
                                finalLightIntensity_TrafficLight, 
                                finalLightIntensity_VehicleAILight, 
                                finalLightRange,
                                finalLightColor);
                        }
                    }

                    // A same-day span such as 8 to 18 passes for any hour from 8.0 through 18.0
                    // inclusive.
                    if (lightIntensityData[i].hour_from < lightIntensityData[i].hour_to)
                    {
                        if (tod_Sky.Cycle.Hour >= lightIntensityData[i].hour_from && tod_Sky.Cycle.Hour <= lightIntensityData[i].hour_to)
                        {
                            lightRaised = true;
                            finalLightIntensity_StreetLight = lightIntensityData[i].maxLightIntensity_StreetLight;
                            finalLightIntensity_TrafficLight = lightIntensityData[i].maxLightIntensity_TrafficLight;
                            finalLightIntensity_VehicleAILight = lightIntensityData[i].maxLightIntensity_VehicleAILight;
                            finalLightRange = lightIntensityData[i].maxLightRange;
                            finalLightColor = lightIntensityData[i].maxLightColor;

                            setLightIntensity(
                                finalLightIntensity_StreetLight, 
                                finalLightIntensity_TrafficLight,
                                finalLightIntensity_VehicleAILight, 
                                finalLightRange,
                                finalLightColor);
                        }
                    }
                }
                else  // only hours
                {
                    // Hours-only entries need no second test, because their window was already
                    // placed on today's date around the current hour.
                    lightRaised = true;
                    finalLightIntensity_StreetLight = lightIntensityData[i].maxLightIntensity_StreetLight;
                    finalLightIntensity_TrafficLight = lightIntensityData[i].maxLightIntensity_TrafficLight;
                    finalLightIntensity_VehicleAILight = lightIntensityData[i].maxLightIntensity_VehicleAILight;
                    finalLightRange = lightIntensityData[i].maxLightRange;
                    finalLightColor = lightIntensityData[i].maxLightColor;

                    setLightIntensity(
                        finalLightIntensity_StreetLight, 
                        finalLightIntensity_TrafficLight, 
                        finalLightIntensity_VehicleAILight,
                        finalLightRange,
                        finalLightColor);
                }
            }  // check if we must increase intensity
        }  // for (int i=0;i<
    }  // void Update()

    /// <summary>
    /// Appends without checking for duplicates, so a Light added twice is processed twice per call.
    /// </summary>
    public void addLightToList(Light theLight, LightType lightType)
    {
        listLights.Add(new LightDataForIntensity(theLight, lightType));
    }

    public void removeAllNullsFromList()
    {
        // Unity overloads == for its objects, so this also drops Lights that were destroyed but
        // are still referenced.
        listLights.RemoveAll(item => item.light == null);
    }

    /// <summary>
    /// Sets each registered light from the per-type value passed in, scaled by its fadeProgress
    /// when distance fading is possible, and then applies the Graphics.lightDetail level.
    /// </summary>
    private void setLightIntensity(
        float finalLightIntensity_StreetLight,
        float finalLightIntensity_TrafficLight,
        float finalLightIntensity_VehicleAILight,
        float finalLightRange,
        Color finalLightColor)
    {
        removeAllNullsFromList();

        // Without a streaming handler or its control object, distance fading is skipped. Lights
        // then get the unscaled per-type value and their fadeProgress is left unchanged.
        Transform transStreamingHandler = null;
        if (Base.script_StreamingHandler != null && Base.script_StreamingHandler.controlObject != null)
            transStreamingHandler = Base.script_StreamingHandler.controlObject.GetComponent<Transform>();

        // Declared once outside the loop, so the value carries from one light to the next. Each of
        // the three light types below overwrites it.
        float finalLightIntensity = 0;

        // get light intensity base by lighttype
        for (int i = 0; i < listLights.Count; i++)
        {
            if (listLights[i].lightType == LightType.StreetLight)
                finalLightIntensity = finalLightIntensity_StreetLight;

            if (listLights[i].lightType == LightType.TrafficLight)
                finalLightIntensity = finalLightIntensity_TrafficLight;

            if (listLights[i].lightType == LightType.AIVehicleLight)
                finalLightIntensity = finalLightIntensity_VehicleAILight;
           
            if (transStreamingHandler != null)
            {
                float lightIntensityDistance = 0;
                if (listLights[i].lightType == LightType.StreetLight)
                    lightIntensityDistance = Base.script_Main.lightIntensityDistance_StreetLight;

                if (listLights[i].lightType == LightType.TrafficLight)
                    lightIntensityDistance = Base.script_Main.lightIntensityDistance_TrafficLight;

                if (listLights[i].lightType == LightType.AIVehicleLight)
                    lightIntensityDistance = Base.script_Main.lightIntensityDistance_AIVehicleLight;

                // Straight-line distance from the light to the control object, compared against
                // the per-type distance held by Base.script_Main.
                float realDistanceFromCamera = Vector3.Magnitude(listLights[i].light.transform.position - transStreamingHandler.position);

                // Fade Out
                if (realDistanceFromCamera > lightIntensityDistance)
                {
                    // Outside the distance, fadeProgress moves toward 0 by
                    // lightIntensitySpeedChange * Time.deltaTime per call, clamped at 0. With a
                    // speed of 2 and a 0.02 s frame it drops by 0.04, so a full fade from 1 takes
                    // 25 calls. The intensity is the type's value times fadeProgress.
                    listLights[i].fadeProgress -= Base.script_Main.lightIntensitySpeedChange * Time.deltaTime;
                    if (listLights[i].fadeProgress < 0)
                        listLights[i].fadeProgress = 0;

                    if (listLights[i].lightType == LightType.StreetLight)
                        finalLightIntensity = finalLightIntensity_StreetLight * listLights[i].fadeProgress;

                    if (listLights[i].lightType == LightType.TrafficLight)
                        finalLightIntensity = finalLightIntensity_TrafficLight * listLights[i].fadeProgress;

                    if (listLights[i].lightType == LightType.AIVehicleLight)
                        finalLightIntensity = finalLightIntensity_VehicleAILight * listLights[i].fadeProgress;
                }
                else  // Fade In
                {
                    // The mirror case inside the distance: fadeProgress rises by the same step and
                    // is clamped at 1, where the light reaches its full per-type value.
                    listLights[i].fadeProgress += Base.script_Main.lightIntensitySpeedChange * Time.deltaTime;
                    if (listLights[i].fadeProgress > 1)
                        listLights[i].fadeProgress = 1;

                    if (listLights[i].lightType == LightType.StreetLight)
                        finalLightIntensity = finalLightIntensity_StreetLight * listLights[i].fadeProgress;

                    if (listLights[i].lightType == LightType.TrafficLight)
                        finalLightIntensity = finalLightIntensity_TrafficLight * listLights[i].fadeProgress;

                    if (listLights[i].lightType == LightType.AIVehicleLight)
                        finalLightIntensity = finalLightIntensity_VehicleAILight * listLights[i].fadeProgress;
                }
            }

            // Turn off all Lights if lightDetail == 0
            if (Graphics.lightDetail == 0)
            {
                // At detail level 0 every known type is switched off and its fadeProgress reset to
                // 0. When the level rises, lights fade in from dark rather than jumping to full.
                if (listLights[i].lightType == LightType.StreetLight)
                {
                    listLights[i].light.intensity = 0;
                    listLights[i].fadeProgress = 0;
                }
                if (listLights[i].lightType == LightType.TrafficLight)
                {
                    listLights[i].light.intensity = 0;
                    listLights[i].fadeProgress = 0;
                }
                if (listLights[i].lightType == LightType.AIVehicleLight)
                {
                    listLights[i].light.intensity = 0;
                    listLights[i].fadeProgress = 0;
                }
            }

            // Turn on StreetLights if lightDetail == level 1
            if (Graphics.lightDetail == 1)
            {
                // Level 1 keeps street and AI vehicle lights at the computed intensity but
                // switches traffic lights off and resets their fade.
                if (listLights[i].lightType == LightType.StreetLight)
                    listLights[i].light.intensity = finalLightIntensity;

                if (listLights[i].lightType == LightType.TrafficLight)
                {
                    listLights[i].light.intensity = 0;
                    listLights[i].fadeProgress = 0;
                }
                if (listLights[i].lightType == LightType.AIVehicleLight)
                    listLights[i].light.intensity = finalLightIntensity;
            }

            // Set Light Intensity for all Lights if lightDetail = level 2
            if (Graphics.lightDetail == 2)
            {
                // Level 2 writes the computed intensity to every light. For any other lightDetail
                // value no intensity is written, though fadeProgress has still moved above.
                listLights[i].light.intensity = finalLightIntensity;
            }
        }  // for (int i = 0; i < listLights.Count; i++)
    }  // private void setLightIntensity()

    /// <summary>
    /// Returns true for years divisible by 4, such as 2024, and false otherwise. Update uses it to
    /// move 28 February bounds to the 29th.
    /// </summary>
    private bool isLeapYear(int theYear)
    {
        if (theYear % 4 == 0)
            return true;
        else
            return false;
    }
}
