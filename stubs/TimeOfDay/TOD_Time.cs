// Stand-in for the Time of Day package's TOD_Time: it advances the clock of the TOD_Sky on its object
// with the game time (a whole day lasts DayLengthInMinutes) and raises OnHour and OnDay when the
// hour or the date changes.
using System;
using UnityEngine;

[RequireComponent(typeof(TOD_Sky))]
public class TOD_Time : MonoBehaviour
{
    public float DayLengthInMinutes = 30f;
    public bool ProgressTime = true;

    public event Action OnHour;
    public event Action OnDay;

    private void Update()
    {
        TOD_Sky sky = GetComponent<TOD_Sky>();
        if (!ProgressTime || DayLengthInMinutes <= 0f || sky == null) return;
        DateTime before = sky.Cycle.DateTime;
        DateTime after = before.AddHours(Time.deltaTime / (DayLengthInMinutes * 60f) * 24f);
        sky.Cycle.DateTime = after;
        if (after.Date != before.Date || after.Hour != before.Hour) OnHour?.Invoke();
        if (after.Date != before.Date) OnDay?.Invoke();
    }
}
