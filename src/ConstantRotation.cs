/*
 * Spins the object about its Y axis by speed degrees each frame.
 */
using UnityEngine;

public class ConstantRotation : MonoBehaviour
{
    public float speed = 2f;

    void Update()
    {
        transform.Rotate(Vector3.up * speed);
    }
}
