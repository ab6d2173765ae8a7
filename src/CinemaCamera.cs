/*
 * Detached camera that stands ahead of its target and keeps looking at it, moving itself through
 * SetNextPosition when enabled and whenever the target gets farther than nextPositionDistance.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CinemaCamera : MonoBehaviour
{
    public Transform target;
    public float nextPositionDistance = 25.0f;
    public Vector3 offset = new Vector3(10f, 5f, 0f);

    void OnEnable()
    {
        transform.SetParent(null);
        if (target != null)
        {
            SetNextPosition();
        }
    }

    void Update()
    {
        if (target == null)
        {
            return;
        }
        // Once the target is farther than nextPositionDistance away, the camera jumps ahead of it again.
        if (Vector3.Distance(transform.position, target.position) > nextPositionDistance)
        {
            SetNextPosition();
        }
        transform.LookAt(target);
    }

    void SetNextPosition()
    {
        // Forward point plus offset is clamped to nextPositionDistance, e.g. facing +Z gives
        // (10,5,25), about 27.4 long, scaled to 25. If geometry lies between, the camera goes to
        // the linecast hit instead, which is closer still.
        Vector3 p = target.position + Vector3.ClampMagnitude(target.forward * nextPositionDistance + offset, nextPositionDistance);
        RaycastHit hit;
        if (Physics.Linecast(target.position, p, out hit))
        {
            p = hit.point;
        }
        transform.position = p;
    }
}
