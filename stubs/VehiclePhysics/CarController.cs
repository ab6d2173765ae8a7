// Stand-in for the vehicle-physics package's car controllers. CarController holds the driver's
// inputs (throttle, brake, handbrake 0..1, steering -1..1) that the Drivetrain turns into speed.
// AxisCarController reads them each frame from the Rewired actions named below and carries the
// game's addition Tempomat (cruise control holding the speed it was activated at; braking
// deactivates it) and Speed (km/h).
using Rewired;
using UnityEngine;

public class CarController : MonoBehaviour
{
    public float throttle;
    public float brake;
    public float handbrake;
    public float steering;
    public bool reverse;
}

public class AxisCarController : CarController
{
    public string throttleAction = "Truck_Throttle";
    public string brakeAction = "Truck_Brake";
    public string steerLeftAction = "Truck_TurnLeft";
    public string steerRightAction = "Truck_TurnRight";

    public Tempomat Tempomat = new Tempomat();

    public float Speed
    {
        get
        {
            Drivetrain d = GetComponent<Drivetrain>();
            return d != null ? d.currentSpeed : 0f;
        }
    }

    private void Update()
    {
        Player player = ReInput.players.GetPlayer(0);
        float throttleInput = Mathf.Clamp01(player.GetAxis(throttleAction));
        brake = Mathf.Clamp01(player.GetAxis(brakeAction));
        steering = Mathf.Clamp(player.GetAxis(steerRightAction) - player.GetAxis(steerLeftAction), -1f, 1f);
        if (brake > 0f) Tempomat.Deactivate();
        throttle = Tempomat.active ? Mathf.Max(throttleInput, Mathf.Clamp01((Tempomat.targetSpeed - Speed) / 5f)) : throttleInput;
        Drivetrain d = GetComponent<Drivetrain>();
        reverse = d != null && d.gear < d.neutral;
    }
}

[System.Serializable]
public class Tempomat
{
    public bool active;
    public float targetSpeed;

    public void Activate(float speed)
    {
        active = true;
        targetSpeed = speed;
    }

    public void Deactivate() => active = false;
}
