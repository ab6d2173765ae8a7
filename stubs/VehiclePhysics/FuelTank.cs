// Stand-in for the vehicle-physics package's FuelTank: a tank the Drivetrain draws its fuel from.
using UnityEngine;

public class FuelTank : MonoBehaviour
{
    public float tankCapacity = 400f;
    public float currentFuel = 400f;
}
