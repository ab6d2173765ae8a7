/*
 * Moves a walking first-person character with a CharacterController and Rewired input axes, and
 * lets it work trailers by looking at them. Each Update reads the movement axes, turns body and
 * camera through the nested MouseLook, moves the controller, then casts a 3 unit ray from the
 * camera against layerMask_AttachTrailer. The name of the hit object decides which interaction
 * flags are set, checked against the profile's bought trucks and trailers. A left mouse press acts
 * on the hit trigger while input is in the gaming action map. Awake spawns a companion krabbelbox,
 * which OnDestroy removes again.
 */
using UnityEngine;
using System;
using Rewired;
using GameHelper;

[RequireComponent(typeof(CharacterController))]
public class Script_TruckDriver : MonoBehaviour {

    /// <summary>
    /// Not assigned in this class, so it keeps the int default of 0 and the first Rewired player is
    /// used.
    /// </summary>
    private int playerId;
    private Rewired.Player player;

    public float speedMoveForward = 3.0f;
    public float speedMoveBackward = 3.0f;

    public float speedMoveStepLeft = 3.0f;
    public float speedMoveStepRight = 3.0f;

    public float speedFall = 3.0f;

    public float speedRotation = 10.0f;

    private Transform theTrans;
    private CharacterController theCC;
    public MouseLook m_MouseLook;
    public Camera m_Camera;

    public Transform subLaneIntersectPoint_A;
    public Transform subLaneIntersectPoint_B;
    public Transform subLaneIntersectPoint_C;
    public Transform subLaneIntersectPoint_D;

    private float tempForward;
    private float tempBackward;
    private float tempStepLeft;
    private float tempStepRight;

    public bool avoidFalling;

    [HideInInspector] public GameObject krabbelbox;

    public LayerMask layerMask_AttachTrailer;
    [HideInInspector] public bool triggerDetected_UseAttachDetach;
    [HideInInspector] public bool triggerDetected_UseTrailerSupports;

    [HideInInspector] public bool trailerIsAttached;
    [HideInInspector] public bool trailerSupportIsDown;

    [HideInInspector] public bool noTrailerSupportAvailable;

    /// <summary>
    /// Set by a left mouse press in Update and cleared at the end of that same Update, so one click
    /// is handled once.
    /// </summary>
    private bool doAttachDetachTrailer;

    private void Awake() {
        // Spawns the companion object at the driver's position and registers it with the streaming
        // handler; OnDestroy unregisters and destroys it.
        krabbelbox = Instantiate(GameHelper.Base.script_Main.krabbelboxFuerTruckDriver);
        krabbelbox.transform.position = gameObject.transform.position;
        GameHelper.Base.script_StreamingHandler.addDynamicObj(krabbelbox);

        player = ReInput.players.GetPlayer(playerId);
        Debug.Log("Rewired Player Name: " + player.name);
        Debug.Log("Rewired Player DescName: " + player.descriptiveName);

        // All interaction flags start false, so nothing acts until a ray hit sets them.
        doAttachDetachTrailer = false;
        triggerDetected_UseAttachDetach = false;
        triggerDetected_UseTrailerSupports = false;
        trailerIsAttached = false;
        trailerSupportIsDown = false;
        noTrailerSupportAvailable = false;
    }

    private void OnDestroy() {
        // Every headquarters' buy triggers are told that no driver is present because this driver
        // is going away; a headquarters without such a trigger object is skipped.
        int tempCount = GameHelper.Economy.EcoSystem.listHeadquarter.Count;
        for (int i = 0; i < tempCount; i++) {
            GameHelper.Economy.Headquarter tempHQ = GameHelper.Economy.EcoSystem.listHeadquarter[i];
            if (tempHQ.trigger_ObjectBuyTruck != null) {
                tempHQ.trigger_ObjectBuyTruck.GetComponent<Script_TriggerBuyTruck>().truckDriverDetected = false;
            }
            if (tempHQ.trigger_ObjectBuyTrailer != null) {
                tempHQ.trigger_ObjectBuyTrailer.GetComponent<Script_TriggerBuyTrailer>().truckDriverDetected = false;
            }
        }

        if (krabbelbox != null) {
            GameHelper.Base.script_StreamingHandler.removeDynamicObj(krabbelbox);
            Destroy(krabbelbox);
        }
    }

    private void Start() {
        theTrans = transform;
        theCC = gameObject.GetComponent<CharacterController>();
        m_MouseLook.Init(transform, m_Camera.transform);
        // Locks and hides the cursor so the mouse only drives the look rotation.
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
    }

    private void RotateView() {
        // With timeScale 0, as when paused, body and camera do not turn.
        if (Time.timeScale > 0.0f) {
            m_MouseLook.LookRotation(transform, m_Camera.transform);
        }
    }
	
	private void Update () {

        tempForward = player.GetAxis("TruckDriver_Forward");
        // Backward and step-left axes are negated so each direction pair sums into one signed
        // speed below: a full backward press gives -1 and moves along local -Z.
        tempBackward = player.GetAxis("TruckDriver_Backward") * -1.0f;
        tempStepLeft = player.GetAxis("TruckDriver_StepLeft") * -1.0f;
        tempStepRight = player.GetAxis("TruckDriver_StepRight");

        RotateView();

        // By default the character falls at a constant speedFall; avoidFalling replaces that
        // vertical speed.
        Vector3 speed = new Vector3(0.0f, speedFall * -1.0f, 0.0f);
        if (avoidFalling) {
            // While moving forward, vertical speed follows the camera pitch: forward.y of 0.5
            // (about 30 degrees up) gives 15 units per second upward. Without forward or backward
            // input the vertical speed is zero, so the character hovers in place.
            if (tempForward > 0.0f || tempBackward > 0.0f) {
                if (tempForward > 0.0f) {
                    speed = new Vector3(0.0f, m_Camera.transform.forward.y * 30.0f, 0.0f);
                }
                if (tempBackward < 0.0f) {
                    speed = new Vector3(0.0f, m_Camera.transform.forward.y * 30.0f * -1.0f, 0.0f);
                }
            }
            else {
                speed = new Vector3(0.0f, 0.0f, 0.0f);
            }
        }


        // Horizontal speeds are built in local space, e.g. forward axis 1 with speedMoveForward 3
        // gives z = 3; TransformDirection then turns the vector into world space.
        speed.z = speedMoveForward * tempForward + speedMoveBackward * tempBackward;
        speed.x = speedMoveStepLeft * tempStepLeft + speedMoveStepRight * tempStepRight;

        speed = theTrans.TransformDirection(speed);
        // Scaled by deltaTime, so all speeds are in units per second.
        theCC.Move(speed * Time.deltaTime);

        RaycastHit theHit;

        // Looks straight ahead from the camera for up to 3 units; QueryTriggerInteraction.Collide
        // lets trigger colliders on the mask count as hits.
        if (Physics.Raycast(m_Camera.transform.position, m_Camera.transform.TransformDirection(Vector3.forward), out theHit, 3.0f, layerMask_AttachTrailer, QueryTriggerInteraction.Collide)) {

            string tempHit = theHit.collider.transform.gameObject.name;

            // Only an object named exactly Trigger_AttachTrailer enables attaching. Its parent is
            // matched against the bought trucks, and a currentBoughtTrailerIndex of 0 or more
            // means a trailer is attached.
            if (tempHit == "Trigger_AttachTrailer") {
                triggerDetected_UseAttachDetach = true;

                GameObject tempGO = theHit.collider.transform.parent.gameObject;
                int tempCount = GameHelper.Base.Profiles.listBoughtTrucks.Count;
                for (int i = 0; i < tempCount; i++) {
                    GamePlay.BoughtTruck tempBoughtTruck = GameHelper.Base.Profiles.listBoughtTrucks[i];
                    if (tempBoughtTruck.goTruck == tempGO) {
                        if (tempBoughtTruck.currentBoughtTrailerIndex >= 0) {
                            trailerIsAttached = true;
                            break;
                        }
                        else {
                            trailerIsAttached = false;
                        }
                    }
                }

            }
            else {
                triggerDetected_UseAttachDetach = false;
            }

            // For Trigger_MoveUpDownTrailerSupport the parent must be a bought trailer's drawBar.
            // Supports count as up when staying up or moving up, and any other state counts as
            // down; a drawBar without Script_TrailerSupports sets noTrailerSupportAvailable.
            if (tempHit == "Trigger_MoveUpDownTrailerSupport") {
                triggerDetected_UseTrailerSupports = true;
                GameObject tempGO = theHit.collider.transform.parent.gameObject;
                int tempCount = GameHelper.Base.Profiles.listBoughtTrailer.Count;
                for (int i = 0; i < tempCount; i++) {
                    GamePlay.BoughtTrailer tempBoughtTrailer = GameHelper.Base.Profiles.listBoughtTrailer[i];
                    if (tempBoughtTrailer.drawBar == tempGO) {
                        if (tempBoughtTrailer.drawBar.GetComponent<Script_TrailerSupports>() != null) {
                            noTrailerSupportAvailable = false;
                            if (tempBoughtTrailer.drawBar.GetComponent<Script_TrailerSupports>().trailerSupportState == TrailerSupportsState.StayingCurrentlyUp || tempBoughtTrailer.drawBar.GetComponent<Script_TrailerSupports>().trailerSupportState == TrailerSupportsState.MovingUp) {
                                trailerSupportIsDown = false;
                                break;
                            }
                            else {
                                trailerSupportIsDown = true;
                            }
                        }
                        else {
                            noTrailerSupportAvailable = true;
                        }
                    }
                }
            }
            else {
                triggerDetected_UseTrailerSupports = false;
            }
        }

        // GetMouseButtonDown is true only in the frame the button goes down, so holding it does
        // not repeat the action.
        if (Input.GetMouseButtonDown(0)) {
            doAttachDetachTrailer = true;
        }

        if (doAttachDetachTrailer) {
            // theHit.collider is null when the ray missed this frame, which keeps flags left over
            // from earlier hits from acting on nothing.
            if (triggerDetected_UseAttachDetach && theHit.collider != null && GameHelper.Base.script_Manager_Input.currentActionMap == ActionMap.DuringGaming) {
                GameHelper.Base.script_frm_LevelLoadingHandler.attach_or_detach_TrailerFromTruck(theHit.collider.transform.parent.gameObject, true);
            }
            if (triggerDetected_UseTrailerSupports && theHit.collider != null && GameHelper.Base.script_Manager_Input.currentActionMap == ActionMap.DuringGaming) { 
                Script_TrailerSupports tempSupports = theHit.collider.transform.parent.gameObject.GetComponent<Script_TrailerSupports>();
                if (tempSupports != null) {
                    tempSupports.moveUpDown();
                }
            }

            doAttachDetachTrailer = false;
        }
    }

    /// <summary>
    /// Serializable so its settings appear in the Inspector as part of the driver.
    /// </summary>
    [Serializable]
    public class MouseLook {
        public float XSensitivity = 2f;
        public float YSensitivity = 2f;
        public bool clampVerticalRotation = true;
        public float MinimumX = -90F;
        public float MaximumX = 90F;
        public bool smooth;
        public float smoothTime = 5f;

        private float tempTurnLeft;
        private float tempTurnRight;
        private float tempTurnUp;
        private float tempTurnDown;

        private Rewired.Player player;
        private int playerId;

        /// <summary>
        /// Target rotations accumulate each frame's input. With smoothing the transforms ease
        /// toward them; otherwise they jump there.
        /// </summary>
        private Quaternion m_CharacterTargetRot;
        private Quaternion m_CameraTargetRot;

        /// <summary>
        /// Must run before LookRotation, because it seeds both targets from the current rotations
        /// and fetches the Rewired player.
        /// </summary>
        public void Init(Transform character, Transform camera) {
            m_CharacterTargetRot = character.localRotation;
            m_CameraTargetRot = camera.localRotation;
            player = ReInput.players.GetPlayer(playerId);
        }


        public void LookRotation(Transform character, Transform camera) {
            tempTurnLeft = player.GetAxis("TruckDriver_TurnLeft") * -1.0f;
            tempTurnRight = player.GetAxis("TruckDriver_TurnRight");
            tempTurnUp = player.GetAxis("TruckDriver_TurnUp");
            tempTurnDown = player.GetAxis("TruckDriver_TurnDown") * -1.0f;

            float yRot = 0.0f;
            float xRot = 0.0f;

            // Both turn axes use YSensitivity and combine into one yaw: with sensitivity 2, a full
            // right turn gives 2 degrees this frame and a full left turn gives -2.
            yRot = tempTurnLeft * YSensitivity + tempTurnRight * YSensitivity;
            xRot = tempTurnUp * XSensitivity + tempTurnDown * XSensitivity;

            // Yaw turns the whole character while pitch turns only the camera. Pitch is negated
            // because a positive X rotation in Unity tilts the view down.
            m_CharacterTargetRot *= Quaternion.Euler(0f, yRot, 0f);
            m_CameraTargetRot *= Quaternion.Euler(-xRot, 0f, 0f);

            if (clampVerticalRotation)
                m_CameraTargetRot = ClampRotationAroundXAxis(m_CameraTargetRot);

            if (smooth) {
                // Slerp by smoothTime * deltaTime covers a fraction of the remaining turn each
                // frame, about 8 percent at 5 and 60 frames per second.
                character.localRotation = Quaternion.Slerp(character.localRotation, m_CharacterTargetRot, smoothTime * Time.deltaTime);
                camera.localRotation = Quaternion.Slerp(camera.localRotation, m_CameraTargetRot, smoothTime * Time.deltaTime);
            }
            else {
                character.localRotation = m_CharacterTargetRot;
                camera.localRotation = m_CameraTargetRot;
            }
        }

        /// <summary>
        /// Dividing by w makes x equal tan(angle/2), so atan recovers the pitch, which is clamped
        /// and written back. E.g. x/w = 1.2 gives about 100 degrees, clamped to 90, so x becomes
        /// tan(45°) = 1.
        /// </summary>
        Quaternion ClampRotationAroundXAxis(Quaternion q) {
            q.x /= q.w;
            q.y /= q.w;
            q.z /= q.w;
            q.w = 1.0f;

            float angleX = 2.0f * Mathf.Rad2Deg * Mathf.Atan(q.x);

            angleX = Mathf.Clamp(angleX, MinimumX, MaximumX);

            q.x = Mathf.Tan(0.5f * Mathf.Deg2Rad * angleX);

            return q;
        }
    }
}
