// Stand-in for the vehicle-physics package's Wheel and Axles. No tyre or suspension physics: a wheel
// holds its brake and handbrake (0..1) and its suspension compression, which stays as set; Axles
// names the wheels of the front and rear axle.
using UnityEngine;

public class Wheel : MonoBehaviour
{
    public float brake;
    public float handbrake;
    public float compression;
}

public class Axles : MonoBehaviour
{
    public Axle frontAxle = new Axle();
    public Axle rearAxle = new Axle();
}

[System.Serializable]
public class Axle
{
    public Wheel leftWheel;
    public Wheel rightWheel;
}
