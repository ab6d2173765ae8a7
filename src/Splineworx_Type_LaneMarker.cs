/*
 * Marker component with empty Start and Update methods and no behavior.
 */
using UnityEngine;

public class Splineworx_Type_LaneMarker : MonoBehaviour
{
    void Start ()
    {

    }

    void Update ()
    {

    }
}
