// Stand-in for the Time of Day package's sky dome (TOD_Sky). Nothing is drawn: it holds the clock
// and date (Cycle), the cloud and atmosphere values the weather sets, and derives from the hour the
// day/night blend (LerpValue: 1 with the sun up, 0 at night) and the intensity of the light.
using System;
using UnityEngine;

public class TOD_Sky : MonoBehaviour
{
    public TOD_CycleParameters Cycle = new TOD_CycleParameters();
    public TOD_CloudParameters Clouds = new TOD_CloudParameters();
    public TOD_AtmosphereParameters Atmosphere = new TOD_AtmosphereParameters();

    public float DayLightIntensity = 1f;
    public float NightLightIntensity = 0.1f;

    /// <summary>The sun's height: 0 at 6:00 and 18:00, 1 at noon (sunrise and sunset at fixed hours).</summary>
    public float LerpValue => Mathf.Clamp01(Mathf.Sin((Cycle.Hour - 6f) / 12f * (float)Math.PI));

    public float LightIntensity => Mathf.Lerp(NightLightIntensity, DayLightIntensity, LerpValue);
}

[Serializable]
public class TOD_CycleParameters
{
    private float m_Hour = 12f;
    private int m_Day = 1, m_Month = 1, m_Year = 2000;

    public float Hour
    {
        get => m_Hour;
        set => m_Hour = Mathf.Clamp(value, 0f, 24f);
    }

    /// <summary>1 to 31; a day past the end of the month counts as its last day.</summary>
    public int Day
    {
        get => m_Day;
        set => m_Day = Mathf.Clamp(value, 1, 31);
    }

    public int Month
    {
        get => m_Month;
        set => m_Month = Mathf.Clamp(value, 1, 12);
    }

    public int Year
    {
        get => m_Year;
        set => m_Year = Mathf.Clamp(value, 1, 9998);
    }

    public DateTime DateTime
    {
        get => new DateTime(Year, Month, Math.Min(Day, DateTime.DaysInMonth(Year, Month))).AddHours(Hour);
        set
        {
            Year = value.Year;
            Month = value.Month;
            Day = value.Day;
            Hour = (float)value.TimeOfDay.TotalHours;
        }
    }
}

[Serializable]
public class TOD_CloudParameters
{
    public float Opacity = 1f;
    public float Coverage = 0.5f;
    public float Brightness = 1f;
}

[Serializable]
public class TOD_AtmosphereParameters
{
    public float Fogginess = 0f;
    public float Brightness = 1f;
}
