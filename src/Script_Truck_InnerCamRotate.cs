/*
 * Rotates the in-cab camera object from either player axis input or a native head tracker. Start
 * looks up the player, initialises the tracker library, starts tracking and stores whether init
 * succeeded. Each Update polls the tracker and then takes one of two paths. The input path turns
 * the transform from four look axes and clamps yaw and pitch to configurable limits. The tracker
 * path replaces the local rotation with the tracker's angles. Both paths move the camera only
 * while the game runs and the cursor is locked.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Rewired;

/// <summary>
/// Static bindings to the native head tracker library and to user32. Each method calls straight
/// into native code and returns its raw result.
/// </summary>
public static class TrackIR
{
    // name of the native library that wraps the head tracker.
    const string theLibrary = "darkTrackIR";
    
    // this block identifies the functions to be called externally.

    [DllImport(theLibrary, EntryPoint = "init")]
    public static extern bool init();

    [DllImport(theLibrary, EntryPoint = "shutdown")]
    public static extern bool shutdown();
 
    [DllImport(theLibrary, EntryPoint = "recenter")]
    public static extern bool recenter();

    [DllImport(theLibrary, EntryPoint = "loop")]
    public static extern bool loop();

    [DllImport(theLibrary, EntryPoint = "startTracking")]
    public static extern bool startTracking();

    [DllImport(theLibrary, EntryPoint = "stopTracking")]
    public static extern bool stopTracking();

    [DllImport(theLibrary, EntryPoint = "getRotX")]
    public static extern float getRotX();

    [DllImport(theLibrary, EntryPoint = "getRotY")]
    public static extern float getRotY();

    [DllImport(theLibrary, EntryPoint = "getRotZ")]
    public static extern float getRotZ();

    [DllImport(theLibrary, EntryPoint = "getPosX")]
    public static extern float getPosX();

    [DllImport(theLibrary, EntryPoint = "getPosY")]
    public static extern float getPosY();

    [DllImport(theLibrary, EntryPoint = "getPosZ")]
    public static extern float getPosZ();

    /// <summary>
    /// Windows only; GetActiveWindow returns the active window of the calling thread's message
    /// queue.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Auto)]
    private static extern IntPtr GetActiveWindow();

    public static IntPtr GetWindowHandle()
    {

        // retrieves the handle of the active window from user32.dll.
        return GetActiveWindow();
    }
}


public class Script_Truck_InnerCamRotate : MonoBehaviour
{
    private Transform theTrans;

    public float rotSpeedH;
    public float rotSpeedV;

    [HideInInspector]
    public Player player;
    private int playerId = 0;
    /// <summary>
    /// Set once from init in Start; while it is false, Update uses axis input instead of the
    /// tracker.
    /// </summary>
    private bool trackIRIsAvailable;

    /// <summary>
    /// Limits in degrees from straight ahead; 125 lets the view turn up to 125 degrees to either
    /// side.
    /// </summary>
    public int rotateLeftDegree = 125;
    public int rotateRightDegree = 125;

    public int rotateUpDegree = 80;
    public int rotateDownDegree = 80;

    float rotX;
    float rotY;
    float rotZ;

    float posX;
    float posY;
    float posZ;

    // Use this for initialization
    void Start()
    {
        theTrans = transform;
        player = ReInput.players.GetPlayer(playerId);

        trackIRIsAvailable = TrackIR.init();
        TrackIR.startTracking();
    }


    // Update is called once per frame
    void Update()
    {

        // The tracker is polled every frame, before the input path is chosen.
        bool loopResult = TrackIR.loop();

        if (!trackIRIsAvailable)
        {
            if (Time.timeScale > 0 && Cursor.lockState == CursorLockMode.Locked)
            {

                // Horizontal amounts scale by rotSpeedV and vertical ones by rotSpeedH. Right and
                // up are negated, so opposite axes held together cancel out.
                float input_RotateH_Left = rotSpeedV * player.GetAxis("Truck_InnerCam_RotateLeft") * Time.deltaTime;
                float input_RotateH_Right = rotSpeedV * player.GetAxis("Truck_InnerCam_RotateRight") * Time.deltaTime * -1f;
                float input_RotateV_Up = rotSpeedH * player.GetAxis("Truck_InnerCam_RotateUp") * Time.deltaTime * -1f;
                float input_RotateV_Down = rotSpeedH * player.GetAxis("Truck_InnerCam_RotateDown") * Time.deltaTime;

                float horInput = input_RotateH_Left + input_RotateH_Right;
                float vertInput = input_RotateV_Up + input_RotateV_Down;

                // Pitch turns about the local X axis and yaw about world Y, so looking sideways
                // does not tilt the horizon.
                theTrans.Rotate(vertInput, 0, 0, Space.Self);
                theTrans.Rotate(0, horInput, 0, Space.World);
            }

            Vector3 theRotation = theTrans.localRotation.eulerAngles;

            // Roll is reset to zero every frame, because mixing local and world rotations can
            // introduce it.
            theTrans.localEulerAngles = new Vector3(theRotation.x, theRotation.y, 0f);

            // Euler angles come back in 0 to 360, so a left turn shows as a large angle. With
            // rotateLeftDegree 125, any yaw between 180 and 235 snaps to 235.
            if (theRotation.y < 360 - rotateLeftDegree && theRotation.y > 180)
            {
                theTrans.localEulerAngles = new Vector3(theRotation.x, (360 - rotateLeftDegree), 0f);
            }
            // The rotation is read again after each clamp, so the next check sees the corrected
            // angles.
            theRotation = theTrans.localRotation.eulerAngles;
            // With rotateRightDegree 125, a yaw of 140 becomes 125. The two yaw ranges meet at
            // 180, so each angle falls under at most one check.
            if (theRotation.y > rotateRightDegree && theRotation.y <= 180)
            {
                theTrans.localEulerAngles = new Vector3(theRotation.x, rotateRightDegree, 0f);
            }
            theRotation = theTrans.localRotation.eulerAngles;
            // Pitch is clamped the same way: with 80 degrees, x between 180 and 280 snaps to 280,
            // and x above 80 up to 180 snaps to 80.
            if (theRotation.x < 360 - rotateUpDegree && theRotation.x > 180)
            {
                theTrans.localEulerAngles = new Vector3(360 - rotateUpDegree, theRotation.y, 0f);
            }
            theRotation = theTrans.localRotation.eulerAngles;
            if (theRotation.x > rotateDownDegree && theRotation.x <= 180)
            {
                theTrans.localEulerAngles = new Vector3(rotateDownDegree, theRotation.y, 0f);
            }
        }
        else
        {
            if (Time.timeScale > 0 && Cursor.lockState == CursorLockMode.Locked)
            {
                // The tracker rotation replaces the current rotation each frame rather than adding
                // to it.
                rotX = TrackIR.getRotX();
                rotY = TrackIR.getRotY();
                rotZ = TrackIR.getRotZ();

                // Position readings are scaled by 50, with Z negated, and kept in fields.
                posX = TrackIR.getPosX() * 50;
                posY = TrackIR.getPosY() * 50;
                posZ = TrackIR.getPosZ() * 50 * -1;

                // No yaw or pitch limits apply on this path; X and Y are applied negated.
                theTrans.localRotation = Quaternion.identity;
                theTrans.Rotate(new Vector3(rotX * -1, rotY * -1, 0));
            }
        }

    }

    void OnDestroy()
    {
    }
}
