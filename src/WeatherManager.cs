/*
 * Drives a day-cycle sky's weather. Once per in-game day, a rain, storm or snow event is rolled
 * from per-month probabilities, and each in-game hour starts that event or counts it down. Every
 * frame, a 0–1 blend eases toward the active state and lerps cloud and atmosphere values between
 * their starting values and the weather preset. The same blend lowers a month-based temperature.
 * Registered IWeatherAffected listeners are told when the type is set and when the blend leaves or
 * returns to zero. Awake must find TOD_Time on the sky object before Start caches the baseline sky
 * values.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class WeatherProbability
{
    [Range(0f, 1f)]
    public float probability;
    [Range(1, 23), Tooltip("Min. duration in hours.")]
    public int minDuration = 3;
    [Range(1, 23), Tooltip("Max. duration in hours.")]
    public int maxDuration = 14;

    /// <summary>
    /// Rolls a uniform value in [0, 1] and returns that roll when it is at or under probability,
    /// otherwise 0, so a probability of 0 always yields 0. CalculateWeather compares the returned
    /// rolls, not the configured probabilities. Example: probability 0.5 rolling 0.3 returns 0.3,
    /// while rolling 0.7 returns 0.
    /// </summary>
    public float CalculateProbability()
    {
        if (probability > 0f)
        {
            float value = Random.Range(0f, 1f);
            if (value <= probability)
            {
                return value;
            }
        }
        return 0f;
    }

    /// <summary>
    /// Integer Random.Range excludes its upper bound, so the start hour falls in currentHour..22
    /// and the duration in minDuration..maxDuration-1, which is 3..13 with the defaults.
    /// </summary>
    public void CalculateDuration(int currentHour, out int outputStartHour, out int outputDuration)
    {
        outputStartHour = Random.Range(currentHour, 23);
        outputDuration = Random.Range(minDuration, maxDuration);
    }
}

/// <summary>
/// One entry per calendar month, read at index Cycle.Month - 1 for both the weather roll and the
/// base temperatures.
/// </summary>
[System.Serializable]
public class WeatherMonth
{
    public float dayTemperature;
    public float nightTemperature;
    public WeatherProbability rain;
    public WeatherProbability storm;
    public WeatherProbability snow;
}

/// <summary>
/// Target sky values that InterpolateWeather blends toward as the weather blend rises from 0 to 1;
/// temperature scales temperatureDecrease by the same blend.
/// </summary>
[System.Serializable]
public class BaseWeather
{
    [Tooltip("Decrease of temperature")]
    public float temperatureDecrease = 5f;
    [Range(0f, 1f), Tooltip("Opacity of the clouds.")]
    public float cloudOpacity = 1f;
    [Range(0f, 1f), Tooltip("How much sky is covered by clouds.")]
    public float cloudCoverage = 0.8f;
    [Range(0f, 4f), Tooltip("Brightness of the clouds.")]
    public float cloudBrightness = 1f;
    [Range(0f, 1f), Tooltip("Density of the fog covering the sky.")]
    public float atmosphereFogginess = 1f;
    [Range(0f, 4f), Tooltip("Overall brightness of the atmosphere.")]
    public float atmosphereBrightness = 1f;
}

[System.Serializable]
public class StormWeather : BaseWeather
{
    /// <summary>
    /// Bounds of the random thunder countdown seeded when a storm is chosen; Random.Range on floats
    /// can return either bound.
    /// </summary>
    public float thunderEmitMinInterval = 1f;
    public float thunderEmitMaxInterval = 10f;
}

public class WeatherManager : MonoBehaviour
{
    #region Singleton
    private static WeatherManager singletonInstance;
    /// <summary>
    /// Resolved lazily: the first read searches the scene with FindObjectOfType and caches the
    /// result, which stays null if no manager exists.
    /// </summary>
    public static WeatherManager instance
    {
        get
        {
            if (singletonInstance == null)
            {
                singletonInstance = FindObjectOfType(typeof(WeatherManager)) as WeatherManager;
            }
            return singletonInstance;
        }
    }
    #endregion

    #region Weather
    [Tooltip("Speed of the transition in seconds for weather effect.")]
    public float interpolationSpeed = 10f;
    [Tooltip("Turns on a weather effects when the normalized interpolation value is above the desired value."), Range(0f, 1f)]
    public float effectSwitch = 0.5f;
    public WeatherType previewType;
    public int previewDuration = 4;

    public TOD_Sky todSkyObject;
    private TOD_Time todTimeObject;

    /// <summary>
    /// Sky values captured in Start. They are the 0 end of every blend and what ResetWeather
    /// restores.
    /// </summary>
    private float cloudOpacity;
    private float cloudCoverage;
    private float cloudBrightness;

    private float atmosphereFogginess;
    private float atmosphereBrightness;

    private List<IWeatherAffected> weatherAffectedScripts;

    private WeatherType weatherType;
    private WeatherType lastWeatherType;

    /// <summary>
    /// Blend in [0, 1] between the baseline and the weather preset, eased in Update. currentWeather
    /// treats exactly 0 as no weather.
    /// </summary>
    private float weatherInterpolator;

    /// <summary>
    /// Hour at which the pending event begins, or -1 when none is pending.
    /// </summary>
    private int weatherStartHour = -1;
    private int weatherDuration;

    /// <summary>
    /// True while the event is active: the blend heads to 1 and the hourly countdown of
    /// weatherDuration runs.
    /// </summary>
    private bool weatherEmit;
    private float weatherThunderTimer;

    public BaseWeather rain;
    public BaseWeather snow;
    public StormWeather storm;

    private float temperatureDay;
    private float temperatureNight;
    public float temperatureVariation = 10f;

    public WeatherMonth[] month = new WeatherMonth[12];
    /// <summary>
    /// Month whose randomized day and night temperatures are cached; -1 forces a roll on the first
    /// read.
    /// </summary>
    private int temperatureMonthIndex = -1;

    private void Awake()
    {
        if (singletonInstance == null)
        {
            singletonInstance = this;
        }
        else if (this != singletonInstance)
        {
            // A second manager removes its whole GameObject and returns before subscribing, so
            // only the first instance receives the time events.
            Destroy(this.gameObject);
            return;
        }

        // Requires todSkyObject to be assigned and to carry a TOD_Time on the same GameObject.
        // After this, CalculateWeather runs each new day and UpdateWeather each new hour.
        todTimeObject = todSkyObject.gameObject.GetComponent<TOD_Time>();
        todTimeObject.OnDay += CalculateWeather;
        todTimeObject.OnHour += UpdateWeather;
    }

    private void Start()
    {
        // Must run before any blending, since these baselines are the lerp starting points.
        cloudOpacity = todSkyObject.Clouds.Opacity;
        cloudCoverage = todSkyObject.Clouds.Coverage;
        cloudBrightness = todSkyObject.Clouds.Brightness;

        atmosphereFogginess = todSkyObject.Atmosphere.Fogginess;
        atmosphereBrightness = todSkyObject.Atmosphere.Brightness;

        if (previewType == WeatherType.None)
        {
            CalculateWeather();
        }
        else
        {
            // Preview forces an event starting this hour, so the UpdateWeather call below meets
            // currentHour >= weatherStartHour and starts emitting at once rather than at the next
            // hour.
            WeatherType = previewType;
            weatherStartHour = (int)todSkyObject.Cycle.Hour;
            weatherDuration = previewDuration;
            weatherThunderTimer = 3f;

            UpdateWeather();
        }
    }

    private void Update()
    {
        float weatherTemp;

        if (weatherEmit == true)
        {
            // Eases toward 1 by a fixed fraction of the remaining gap each frame. With
            // interpolationSpeed 10 and a 0.02 s frame, t is 0.002, so a blend of 0.5 becomes
            // 0.501. The approach never reaches 1 by itself, hence the snap at 0.99.
            weatherTemp = Mathf.Lerp(weatherInterpolator, 1f, Time.deltaTime / interpolationSpeed);
            if (weatherTemp >= 0.99f)
            {
                weatherTemp = 1f;
            }
            if (weatherTemp >= effectSwitch)
            {
                // Switch on weather effects.
                switch (weatherType)
                {
                    case WeatherType.Rain:
                        {
                            break;
                        }
                    case WeatherType.Storm:
                        {
                            // Counts down the storm's thunder timer, clamped so it stops at 0.
                            weatherThunderTimer = Mathf.Max(weatherThunderTimer - Time.deltaTime, 0f);
                            if (weatherThunderTimer == 0f)
                            {
                            }
                            break;
                        }
                    case WeatherType.Snow:
                        {
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }
        else
        {
            // Same easing toward 0, snapped at 0.01 so the blend can actually reach zero and
            // trigger the notification below.
            weatherTemp = Mathf.Lerp(weatherInterpolator, 0f, Time.deltaTime / interpolationSpeed);
            if (weatherTemp <= 0.01f)
            {
                weatherTemp = 0f;
            }
            if (weatherTemp <= effectSwitch)
            {
                // Switch off weather effects.
                switch (weatherType)
                {
                    case WeatherType.Rain:
                        {
                            break;
                        }
                    case WeatherType.Storm:
                        {
                            break;
                        }
                    case WeatherType.Snow:
                        {
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }

        // Applied every frame, so the type kept after an event ends keeps driving the sky while
        // the blend falls back to 0; only None writes the baselines directly.
        switch (weatherType)
        {
            case WeatherType.Rain:
                {
                    InterpolateWeather(rain, weatherTemp);
                    break;
                }
            case WeatherType.Storm:
                {
                    InterpolateWeather(storm, weatherTemp);
                    break;
                }
            case WeatherType.Snow:
                {
                    InterpolateWeather(snow, weatherTemp);
                    break;
                }
            default:
                {
                    ResetWeather();
                    break;
                }
        }
        // Listeners are notified only when the blend moves to or from exactly 0, the points where
        // currentWeather switches between None and the type.
        bool blendWasZero = weatherInterpolator == 0f;
        weatherInterpolator = weatherTemp;
        if (blendWasZero != (weatherTemp == 0f))
        {
            WeatherChanged();
        }
    }

    /// <summary>
    /// t = 0 gives the baseline and t = 1 the preset; for example, a coverage baseline of 0.2 and a
    /// preset of 0.8 give 0.5 at t 0.5.
    /// </summary>
    private void InterpolateWeather(BaseWeather targetWeather, float t)
    {
        todSkyObject.Clouds.Opacity = Mathf.Lerp(cloudOpacity, targetWeather.cloudOpacity, t);
        todSkyObject.Clouds.Coverage = Mathf.Lerp(cloudCoverage, targetWeather.cloudCoverage, t);
        todSkyObject.Clouds.Brightness = Mathf.Lerp(cloudBrightness, targetWeather.cloudBrightness, t);

        todSkyObject.Atmosphere.Fogginess = Mathf.Lerp(atmosphereFogginess, targetWeather.atmosphereFogginess, t);
        todSkyObject.Atmosphere.Brightness = Mathf.Lerp(atmosphereBrightness, targetWeather.atmosphereBrightness, t);
    }

    private void ResetWeather()
    {
        todSkyObject.Clouds.Opacity = cloudOpacity;
        todSkyObject.Clouds.Coverage = cloudCoverage;
        todSkyObject.Clouds.Brightness = cloudBrightness;

        todSkyObject.Atmosphere.Fogginess = atmosphereFogginess;
        todSkyObject.Atmosphere.Brightness = atmosphereBrightness;
    }

    private void UpdateWeather()
    {
        // Truncates the fractional cycle hour.
        int currentHour = (int)todSkyObject.Cycle.Hour;

        if (weatherEmit == true)
        {
            // Clamped at 0, so an event with duration n stops emitting on the n-th hourly tick
            // after it began.
            weatherDuration = Mathf.Max(0, weatherDuration - 1);
            if (weatherDuration == 0)
            {
                weatherEmit = false;
            }
        }
        else
        {
            // Perform "weather" switch.
            if ((weatherStartHour != -1) && (currentHour >= weatherStartHour))
            {
                // Cleared so the pending event starts only once; the >= comparison also catches
                // hours skipped between ticks.
                weatherStartHour = -1;
                weatherEmit = true;
            }
        }
    }

    private void CalculateWeather()
    {
        // If weather is emit, do not change it.
        if (weatherEmit == true)
        {
            // An ongoing event is not interrupted by the daily roll.
            return;
        }

        // Get variables.
        int currentHour = (int)todSkyObject.Cycle.Hour;
        int currentMonth = todSkyObject.Cycle.Month;

        // Cycle.Month is 1-based; the month array needs an entry for every month reachable here or
        // this index fails.
        WeatherMonth monthData = month[currentMonth - 1];

        // Calculate raw probabilities.
        float rainProb = monthData.rain.CalculateProbability();
        float stormProb = monthData.storm.CalculateProbability();
        float snowProb = monthData.snow.CalculateProbability();

        // Get max probability.
        float maxProb = Mathf.Max(rainProb, stormProb, snowProb);

        // When every roll is 0, the type, start hour and duration are left as they were.
        if (maxProb != 0f)
        {
            // Ties are resolved in the order rain, storm, snow.
            if (maxProb == rainProb)
            {
                WeatherType = WeatherType.Rain;
                monthData.rain.CalculateDuration(currentHour, out weatherStartHour, out weatherDuration);
            }
            else if (maxProb == stormProb)
            {
                WeatherType = WeatherType.Storm;
                // A storm also seeds the thunder countdown from the storm preset's interval.
                weatherThunderTimer = Random.Range(storm.thunderEmitMinInterval, storm.thunderEmitMaxInterval);
                monthData.storm.CalculateDuration(currentHour, out weatherStartHour, out weatherDuration);
            }
            else if (maxProb == snowProb)
            {
                WeatherType = WeatherType.Snow;
                monthData.snow.CalculateDuration(currentHour, out weatherStartHour, out weatherDuration);
            }
        }

        if (weatherType != WeatherType.None)
        {
            // Logs whenever the type is not None, including days on which nothing new was rolled.
            Debug.Log(weatherType + " -> Start: " + weatherStartHour + " Duration: " + weatherDuration);
        }
    }
    #endregion

    #region Temperature
    public float temperature
    {
        get
        {
            // Returns 0 when no sky object is assigned.
            if (todSkyObject)
            {
                int currentMonth = todSkyObject.Cycle.Month - 1;

                // Day and night values are re-randomized by up to ±temperatureVariation only when
                // the month changes, so they stay fixed within a month.
                if (temperatureMonthIndex != currentMonth)
                {
                    temperatureMonthIndex = currentMonth;
                    WeatherMonth monthData = month[temperatureMonthIndex];

                    temperatureDay = monthData.dayTemperature + Random.Range(-temperatureVariation, temperatureVariation);
                    temperatureNight = monthData.nightTemperature + Random.Range(-temperatureVariation, temperatureVariation);
                }

                // Blends night to day by the sky's LerpValue, then subtracts the scaled drop. For
                // example, night 10, day 20 and LerpValue 0.5 give 15; rain with decrease 5 at
                // blend 0.4 lowers it to 13.
                float temp = Mathf.Lerp(temperatureNight, temperatureDay, todSkyObject.LerpValue);
                switch (weatherType)
                {
                    case WeatherType.Rain:
                        {
                            temp -= weatherInterpolator * rain.temperatureDecrease;
                            break;
                        }
                    case WeatherType.Storm:
                        {
                            temp -= weatherInterpolator * storm.temperatureDecrease;
                            break;
                        }
                    case WeatherType.Snow:
                        {
                            temp -= weatherInterpolator * snow.temperatureDecrease;
                            break;
                        }
                }
                return temp;
            }
            return 0f;
        }
    }
    #endregion

    #region Weather Affected
    public void RegisterWeatherAffectedScript(IWeatherAffected script)
    {
        // Created on the first registration. The list accepts duplicates, so a script added twice
        // is notified twice.
        if (weatherAffectedScripts == null)
        {
            weatherAffectedScripts = new List<IWeatherAffected>();
        }

        weatherAffectedScripts.Add(script);
        // Pushes the current state right away so the new listener does not wait for the next
        // change.
        script.WeatherChanged(currentWeather);
    }

    public void UnregisterWeatherAffectedScript(IWeatherAffected script)
    {
        if (weatherAffectedScripts == null)
        {
            return;
        }

        // Removes one occurrence only.
        weatherAffectedScripts.Remove(script);
    }

    public void WeatherChanged()
    {
        if (weatherAffectedScripts == null)
        {
            return;
        }

        // Listeners must not register or unregister from inside their callback, since changing the
        // list during this foreach throws InvalidOperationException.
        foreach (var weatherAffected in weatherAffectedScripts)
        {
            weatherAffected.WeatherChanged(currentWeather);
        }
    }
    #endregion

    #region Properties
    public WeatherType LastWeatherType
    {
        get
        {
            return lastWeatherType;
        }
    }

    /// <summary>
    /// Setting records the previous type in lastWeatherType and notifies listeners even while the
    /// blend is still 0 and currentWeather still reports None.
    /// </summary>
    private WeatherType WeatherType
    {
        get
        {
            return weatherType;
        }
        set
        {
            lastWeatherType = weatherType;
            weatherType = value;

            WeatherChanged();
        }
    }

    /// <summary>
    /// Product of the two settings, e.g. 10 × 0.5 = 5.
    /// </summary>
    public float InterpolationWaitTime
    {
        get
        {
            return interpolationSpeed * effectSwitch;
        }
    }

    public float interpolator
    {
        get
        {
            return weatherInterpolator;
        }
    }

    /// <summary>
    /// Reports None while the blend is 0, so a chosen event that has not started, or one fully
    /// faded out, reads as no weather.
    /// </summary>
    public WeatherType currentWeather
    {
        get
        {
            if (weatherInterpolator == 0f)
            {
                return WeatherType.None;
            }
            else
            {
                return weatherType;
            }
        }
    }
    #endregion
}
