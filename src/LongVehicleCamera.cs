/*
 * Provides a linear remap helper for floats and a third-person camera for a long vehicle that
 * switches between a near and a far viewpoint. Awake builds a rig of empty transforms under
 * followTarget: an arm base for yaw, an origin for pitch, near, far and active target points, and
 * a dummy under the active point. It then detaches the camera. Each Update re-places the points,
 * chooses near or far from the accumulated rotation, keeps the active point in front of world
 * obstacles, applies clamped scroll zoom, moves the camera, then rotates the rig and looks at
 * lookAtTarget.
 */
using UnityEngine;

public static class NumberExtensions
{
    /// <summary>
    /// Maps value from the range from1..to1 onto from2..to2 linearly; for example Remap(5, 0, 10,
    /// 0, 100) returns 50. It needs from1 and to1 to differ, because their difference is the
    /// divisor, and values outside the source range extrapolate rather than clamp.
    /// </summary>
    public static float Remap(this float value, float from1, float to1, float from2, float to2)
    {
        return (value - from1) / (to1 - from1) * (to2 - from2) + from2;
    }
}

[RequireComponent(typeof(Camera))]
public class LongVehicleCamera : MonoBehaviour
{
    public bool debug = true;

    [Header("Common")] 
    [SerializeField] private Transform followTarget;
    [SerializeField] private Transform lookAtTarget;
    [SerializeField] private LayerMask worldCollisionLayer;
    [SerializeField] private LayerMask vehicleCollisionLayer;

    [Header("Camera Behaviour")]
    public float followTargetSmoothTime = 2.0f;
    public float rotationSpeed = 25.0f;
    [Header("Entfernung der Nahfeldkamera zum Target")] 
    public float nearCameraDistance = 10.0f;
    [Header("Entfernung der weit entfernten Kamera zum Target")] 
    public float farCameraDistance = 40.0f;
    [Header("Winkel relativ zum Startwinkel, ab wann die Kamera den Nahfeldmodus aktiviert")]
    public float horizontalNearCameraAngle = 20.0f;
    public float verticalNearCameraAngle = 5.0f;
    public float minVerticalRotation = -7;
    public float maxVerticalRotation = 80;

    [Header("User Behaviour")]
    public float minZoomOffset = -1.0f;
    public float maxZoomOffset = 5.0f;
    public float zoomSpeed = 10;

    [Header("Input")] 
    public string rotateCameraButton = "Fire1";
    public string horizontalRotationAxis = "Mouse X";
    public string verticalRotationAxis = "Mouse Y";
    public string zoomAxis = "Mouse ScrollWheel";

    private Vector3 currentVelocity = Vector3.zero;

    private Camera cam;
    private Transform cameraArmBase;
    private Transform cameraArmEnd;
    private Transform cameraOrigin;
    private Transform cameraNearTarget;
    private Transform cameraFarTarget;
    private Transform cameraBaseTarget;
    private Transform cameraTarget;
    private Transform cameraLocalPositionDummy; // workaround wie Kamera lokal bewegt wird

    private Vector3 targetPosition;

    private Vector3 currentRotation;

    private Vector3 forwardRayCollisionPoint = Vector3.zero;
    private Vector3 upRayCollisionPoint = Vector3.zero;

    /// <summary>
    /// Writes through the CurrentZoomOffset property clamp to minZoomOffset..maxZoomOffset, but
    /// anything writing straight to this public field skips that clamp. A positive offset moves the
    /// camera toward the vehicle, because the active target's forward axis points at the arm base.
    /// </summary>
    public float currentZoomOffset;
    private float CurrentZoomOffset
    {
        get { return currentZoomOffset; }
        set
        {
            currentZoomOffset = value;
            if (currentZoomOffset < minZoomOffset)
            {
                currentZoomOffset = minZoomOffset;
            }
            else if (currentZoomOffset > maxZoomOffset)
            {
                currentZoomOffset = maxZoomOffset;
            }
        }
    }

    private bool hasObstacleCollision;
    private bool HasObstacleCollision
    {
        get { return hasObstacleCollision; }
    }

    private Quaternion targetStartRotation;
    private Vector3 targetOffset;

    /// <summary>
    /// Without followTarget none of the rig is built, so every later method that uses the rig
    /// transforms depends on this early return not being taken.
    /// </summary>
    private void Awake()
    {
        if (followTarget == null)
        {
            Debug.LogError("No FollowTarget set!");
            return;
        }

        gameObject.AddComponent<DrawCameraGizmo>();
        cam = GetComponent<Camera>();
        if (lookAtTarget == null)
        {
            lookAtTarget = followTarget;
        }
        targetStartRotation = followTarget.rotation;

        cameraArmBase = new GameObject("CameraArm").transform;
        cameraArmBase.gameObject.AddComponent<DrawCameraGizmo>();
        cameraArmBase.SetParent(followTarget, false);

        cameraOrigin = new GameObject("CameraOrigin").transform;
        cameraOrigin.gameObject.AddComponent<DrawCameraGizmo>();
        cameraOrigin.SetParent(cameraArmBase, false);

        cameraArmEnd = new GameObject("CameraArmEnd").transform;
        cameraArmEnd.gameObject.AddComponent<DrawCameraGizmo>();
        // The arm end and the three target points start at the camera's own position, then are
        // parented to keep that world position, so the camera's initial placement sets the
        // direction of the near and far views.
        cameraArmEnd.position = transform.position;
        cameraArmEnd.SetParent(cameraOrigin, true);

        cameraNearTarget = new GameObject("NearCameraTarget").transform;
        cameraNearTarget.gameObject.AddComponent<DrawCameraGizmo>().Setup(DrawCameraGizmo.GizmoType.Cube, 0.5f, Color.green, Color.green);
        cameraNearTarget.position = transform.position;
        cameraNearTarget.SetParent(cameraOrigin, true);
        cameraFarTarget = new GameObject("FarCameraTarget").transform;
        cameraFarTarget.gameObject.AddComponent<DrawCameraGizmo>().Setup(DrawCameraGizmo.GizmoType.Cube, 0.5f, Color.yellow, Color.yellow);
        cameraFarTarget.position = transform.position;
        cameraFarTarget.SetParent(cameraOrigin, true);

        cameraTarget = new GameObject("ActiveCameraTarget").transform;
        cameraTarget.gameObject.AddComponent<DrawCameraGizmo>().Setup(DrawCameraGizmo.GizmoType.Cube, 0.5f, Color.gray, Color.gray);
        cameraTarget.position = transform.position;
        cameraTarget.SetParent(cameraOrigin, true);

        cameraLocalPositionDummy = new GameObject("CameraLocalPositionDummy").transform;
        cameraLocalPositionDummy.gameObject.AddComponent<DrawCameraGizmo>().Setup(DrawCameraGizmo.GizmoType.Cube, 0.5f, Color.gray, Color.gray);
        cameraLocalPositionDummy.SetParent(cameraTarget, true);

        // The camera leaves the hierarchy so it can be smoothed independently of the vehicle
        // rather than moving rigidly with it.
        transform.SetParent(null, true);
    }

    /// <summary>
    /// Starts each enable at the far viewpoint so the first frame does not smooth in from an
    /// arbitrary place.
    /// </summary>
    private void OnEnable()
    {
        cameraTarget.position = cameraFarTarget.position;
    }

    private void Update()
    {
        forwardRayCollisionPoint = upRayCollisionPoint = Vector3.zero;

        // The near and far points are pulled onto the line from the arm base through their current
        // position, at fixed distances of 10 and 40 by default, so they follow the arm's yaw and
        // the origin's pitch.
        cameraNearTarget.LookAt(cameraArmBase);
        cameraNearTarget.position = cameraArmBase.position - (cameraNearTarget.forward * nearCameraDistance);
        cameraFarTarget.LookAt(cameraArmBase);
        cameraFarTarget.position = cameraArmBase.position - (cameraFarTarget.forward * farCameraDistance);
        cameraTarget.LookAt(cameraArmBase);

        cameraArmEnd.LookAt(cameraArmBase);


        var zoomInput = Input.GetAxis(zoomAxis) * zoomSpeed * Time.deltaTime;

        // Yaw is kept in 0..360, so this is true when yaw is more than horizontalNearCameraAngle
        // away from the start in either direction; with 20, a yaw of 15 or 350 keeps the far view,
        // while 30 or 300 selects near. A pitch of at least verticalNearCameraAngle also selects
        // near.
        var moveNear =
            Mathf.Abs(currentRotation.y) <= 180.0f && Mathf.Abs(currentRotation.y) >= horizontalNearCameraAngle ||
            Mathf.Abs(currentRotation.y) >= 180.0f && Mathf.Abs(currentRotation.y) <= (360.0f - horizontalNearCameraAngle);
        var pitch = currentRotation.x >= verticalNearCameraAngle;

        var localTarget = moveNear || pitch ? cameraNearTarget : cameraFarTarget;

        // On a switch, the active point jumps to the new base and zoom resets to 0, so zoom never
        // carries over between near and far.
        if (localTarget != cameraBaseTarget)
        {
            cameraBaseTarget = localTarget;

            cameraTarget.position = cameraBaseTarget.position;

            CurrentZoomOffset = 0;
            if (debug)
            {
                Debug.Log("Camera Target changed");
            }
        }

        RaycastHit hit;
        // A world hit between the arm base and the chosen point moves the active point to the hit,
        // but only when it is no farther than last frame's targetPosition. Zooming out (a negative
        // offset) is cancelled while blocked.
        if (hasObstacleCollision = Physics.Linecast(cameraArmBase.position, cameraBaseTarget.position, out hit, worldCollisionLayer))
        {
            if (Vector3.Distance(cameraArmBase.position, hit.point) <= Vector3.Distance(cameraArmBase.position, targetPosition))
            {
                cameraTarget.position = hit.point;
            }
            if (CurrentZoomOffset < 0)
            {
                CurrentZoomOffset = 0;
            }
        }
        else
        {
            cameraTarget.position = cameraBaseTarget.position;
        }

        if (debug)
        {
            Debug.DrawRay(cameraTarget.position - cameraTarget.up, cameraTarget.position - cameraTarget.up + cameraTarget.forward * 200, Color.red);
        }
        // Casts 200 units along the active point's forward axis from one unit below it against the
        // vehicle layer; if the zoomed position is within 2 units of the hit, further zoom-in
        // input this frame is dropped.
        if (Physics.Linecast(cameraTarget.position - cameraTarget.up, cameraTarget.position - cameraTarget.up + cameraTarget.forward * 200, out hit,
            vehicleCollisionLayer) && Vector3.Distance(cameraTarget.position + cameraTarget.forward * CurrentZoomOffset, hit.point) <= 2.0f && zoomInput > 0)
        {
            if (debug)
            {
                Debug.Log("Active Target recognized vehicle collision and resets position");
            }
            zoomInput = 0;
        }

        CurrentZoomOffset += zoomInput;

        // The active point moved along its forward axis by the clamped zoom is the position the
        // camera tries to reach.
        targetPosition = cameraTarget.position + (cameraTarget.forward * CurrentZoomOffset);


        // The snap threshold is farCameraDistance plus the size of minZoomOffset, 41 by default;
        // beyond it the camera jumps instead of smoothing.
        var dist = Vector3.Distance(transform.position, targetPosition);
        if (dist > farCameraDistance + Mathf.Abs(minZoomOffset))
        {
            // Parenting without keeping world position and zeroing the local position puts the
            // camera exactly on the dummy, then it is detached again at that spot.
            transform.SetParent(cameraLocalPositionDummy, false);
            transform.localPosition = Vector3.zero;
            transform.SetParent(null, true);
        }
        else
        {
            // The dummy tracks the camera while smoothing. Because it is a child of the active
            // point, it keeps that offset when the point moves, which is the position a later snap
            // returns to.
            cameraLocalPositionDummy.position = transform.position;

            transform.position = Vector3.SmoothDamp(transform.position, targetPosition, ref currentVelocity,
                                                    followTargetSmoothTime);
        }


        HandleRotation();
        HandleLookAt();
    }

    private void OnDrawCameraGizmos()
    {
        Gizmos.color = Color.red;
        if (forwardRayCollisionPoint != Vector3.zero)
        {
            Gizmos.DrawSphere(forwardRayCollisionPoint, 0.5f);
        }
        if (upRayCollisionPoint != Vector3.zero)
        {
            Gizmos.DrawSphere(forwardRayCollisionPoint, 0.5f);
        }
        if (cameraFarTarget != null)
        {
            Gizmos.color = Color.green;
            Gizmos.DrawSphere(cameraFarTarget.position, 0.5f);
        }
    }

    void HandleLookAt()
    {
        transform.LookAt(lookAtTarget);
    }

    /// <summary>
    /// Mouse Y feeds pitch (hRot) and mouse X feeds yaw (v), and both are applied only while
    /// rotateCameraButton is held.
    /// </summary>
    void HandleRotation()
    {
        // vertikale Drehung
        float vRot = Input.GetAxis(verticalRotationAxis) * rotationSpeed * Time.deltaTime;
        float hRot = 0;
        // horizontale Drehung
        float h = Input.GetAxis(horizontalRotationAxis)*rotationSpeed* Time.deltaTime;
        float v = 0;

        if (Input.GetButton(rotateCameraButton))
        {
            hRot = vRot;
            v = h;
        }

        var camera = cameraLocalPositionDummy;

        const float distance = 0.5f;
        const float camOffset = 5.0f;
        if (debug)
        {
            Debug.DrawRay(camera.position, camera.right*50, Color.cyan);
            Debug.DrawRay(camera.position, -camera.right*50, Color.yellow);
            Debug.DrawRay(camera.position, camera.up*50, Color.cyan);
            Debug.DrawRay(camera.position, -camera.up*50, Color.yellow);
        }

        RaycastHit hit;
        // Rays cast from 5 units to either side back toward the dummy detect vehicle geometry
        // within 0.5 units. In that case negative yaw input is zeroed, while positive input still
        // passes.
        if (Physics.Raycast(camera.position - camera.right * camOffset, camera.right, out hit, 50, vehicleCollisionLayer) && 
            v < 0 && Vector3.Distance(camera.position, hit.point) <= distance)
        {
            v -= v;

        }
        else
            if (Physics.Raycast(camera.position + camera.right * camOffset, -camera.right, out hit, 50,
                        vehicleCollisionLayer) && v < 0 && Vector3.Distance(camera.position, hit.point) <= distance)
        {
            v -= v;
        }

        // Same test along the up axis for pitch: negative pitch input is zeroed when vehicle
        // geometry lies within 0.5 units above or below the dummy.
        if (Physics.Raycast(camera.position - camera.up * camOffset, camera.up, out hit, 50,
                       vehicleCollisionLayer) && hRot < 0 && Vector3.Distance(camera.position, hit.point) <= distance)
        {
            hRot -= hRot;
                
        }
        else if (Physics.Raycast(camera.position + camera.up * camOffset, -camera.up, out hit, 50,
                        vehicleCollisionLayer) && hRot < 0 && Vector3.Distance(camera.position, hit.point) <= distance)
        {
            hRot -= hRot;
        }


        currentRotation.x += hRot;
        currentRotation.y += v;

        // Pitch is clamped to minVerticalRotation..maxVerticalRotation, -7..80 by default.
        if (currentRotation.x < minVerticalRotation)
        {
            currentRotation.x = minVerticalRotation;
        }
        else if (currentRotation.x > maxVerticalRotation)
        {
            currentRotation.x = maxVerticalRotation;
        }
        // Yaw wraps to stay within 0..360, which the near/far test relies on; 361 becomes 0 and
        // -0.5 becomes 360, dropping the overshoot.
        if (currentRotation.y > 360)
        {
            currentRotation.y = 0;
        }
        else if (currentRotation.y < 0)
        {
            currentRotation.y = 360;
        }

        // Yaw turns the arm base about its local Y and pitch turns the origin beneath it about
        // local X, so the target points orbit followTarget; they are re-placed from these
        // rotations in the next Update.
        cameraArmBase.localRotation = Quaternion.Euler(0, currentRotation.y, 0);
        cameraOrigin.localRotation = Quaternion.Euler(currentRotation.x, 0, 0);
    }
}
