using UnityEngine;

/// <summary>
/// Drive range selector: 0 and 1 drive forward, 2 is neutral, 3 and 4 reverse. Outside the forward
/// range the drivetrain's shift points are moved out of reach, so it holds neutral or reverse;
/// forward puts the original shift points back.
/// </summary>
[System.Serializable]
public class TruckFeature_Fahrbereich : TruckFeature
{
    [HideInInspector]
    public Script_TruckFeatures script_TruckFeatures;
    [HideInInspector]
    public Drivetrain driveTrain;
    [HideInInspector]
    public CarController carController;
    [HideInInspector]
    public float shiftUpRPM_original;
    [HideInInspector]
    public float shiftDownRPM_original;
    [HideInInspector]
    public int State;

    public void Update()
    {
        if (script_TruckFeatures.player.GetButtonDown("Truck_FahrbereichUp") == true && Time.timeScale > 0)
        {
            State += 1;
            if (State > 4)
            {
                State = 4;
            }
            Process();
        }

        if (script_TruckFeatures.player.GetButtonDown("Truck_FahrbereichDown") == true && Time.timeScale > 0)
        {
            State -= 1;
            if (State < 0)
            {
                State = 0;
            }
            Process();
        }
    }

    public void Process()
    {
        if (State < 2)
        {
            driveTrain.shiftUpRPM = shiftUpRPM_original;
            driveTrain.shiftDownRPM = shiftDownRPM_original;
            if (driveTrain.gear <= driveTrain.neutral)
            {
                driveTrain.Shift(driveTrain.neutral + 1);
            }
            return;
        }

        driveTrain.shiftUpRPM = float.MaxValue;
        driveTrain.shiftDownRPM = 0f;

        if (State == 2)
        {
            driveTrain.Shift(driveTrain.neutral);
        }
        else if (driveTrain.gear >= driveTrain.neutral)
        {
            driveTrain.Shift(driveTrain.neutral - 1);
        }
    }
}
