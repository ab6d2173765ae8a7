/*
 * Fines a truck that drives through this trigger above the speed limit and shows a photo of it.
 * OnTriggerEnter finds the truck from the cabin collider and reads its Rigidbody speed in km/h.
 * getMotoringFine turns that speed into an amount of money. When the amount is positive, the
 * capital is reduced and the profile is saved. The radar camera is then switched on and
 * doScreenshot is set. The RecordFrame coroutine, started from LateUpdate, sees the flag at the
 * end of a frame. It renders the camera once, shows the image, then switches the camera off and
 * clears the flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SickscoreGames.HUDNavigationSystem;

public class Script_RadarTrap : MonoBehaviour
{
    // FIELDS //
    private bool doScreenshot;
    private Texture2D finalTexture;
    private byte[] byteKette;
    private Texture2D texture;
    private Color[] colors;
    private RenderTextureFormat format;

    // PROPERTIES //
    public GameObject go_radarTrapCam;
    public RenderTexture renderTexture;
    public float limitInKMH;
    public float toleranceInKMH;
    public MotoringFine[] motoringFine;

    // METHODS //
    private void Start()
    {
        finalTexture = new Texture2D(Screen.width, Screen.height);
        doScreenshot = false;
    }

    // Update is called once per frame
    void Update()
    {
    }

    void LateUpdate()
    {
        // A new coroutine starts every frame, but it does nothing unless makeScreenshot has set
        // the flag.
        StartCoroutine(RecordFrame());
    }

    IEnumerator RecordFrame()
    {
        // The capture waits until this frame's rendering is finished before it reads pixels.
        yield return new WaitForEndOfFrame();
        if (doScreenshot == true)
        {
            int size = 512;
            // Aspect 1.0 matches the square 512×512 capture, so the photo is not stretched.
            go_radarTrapCam.GetComponent<Camera>().aspect = 1.0f;
            go_radarTrapCam.GetComponent<Camera>().targetTexture = renderTexture;
            go_radarTrapCam.GetComponent<Camera>().Render();
            // ReadPixels reads from the active render target, so renderTexture must be made active
            // first.
            RenderTexture.active = renderTexture;

            // The photo is a new 24-bit texture without mipmaps, filled from the lower-left
            // 512×512 pixels and then uploaded with Apply.
            Texture2D virtualPhoto = new Texture2D(size, size, TextureFormat.RGB24, false);
            virtualPhoto.ReadPixels(new Rect(0, 0, size, size), 0, 0);
            virtualPhoto.Apply();
            GameHelper.Base.script_OnScreenNavi.rawImage_RadarTrap.texture = virtualPhoto;

            // The camera is switched off and the flag cleared, so each fine yields a single photo.
            go_radarTrapCam.SetActive(false);
            doScreenshot = false;
        }
    }

    /// <summary>
    /// Returns the largest money value among the entries whose threshold is strictly below the
    /// excess speed, or 0 if none matches or the array is empty. For example, with a limit of 50, a
    /// tolerance of 3 and a speed of 70, the excess is 17. Entries {10 → 30, 20 → 70} then give 30.
    /// </summary>
    private float getMotoringFine(float speedOfTruck)
    {
        float returnMoney = 0;

        int fineCount = motoringFine.Length;
        for (int z = 0; z < fineCount; z++)
        {
            if (speedOfTruck - limitInKMH - Mathf.Abs(toleranceInKMH) > motoringFine[z].speedInKMHAboveLimit)
            {
                if (motoringFine[z].money > returnMoney) returnMoney = motoringFine[z].money;
            }
        }

        return returnMoney;
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.transform.parent != null)
        {
            if (other.gameObject.transform.parent.parent != null)
            {
                GameObject go_truck = other.gameObject.transform.parent.parent.gameObject;
                // The truck is the grandparent of the collider that entered. Only its
                // "ColliderCabin" collider triggers a fine, so the truck's other colliders are
                // ignored.
                if (go_truck.GetComponent<Script_TruckFeatures>() != null)
                {
                    if (other.gameObject.name == "ColliderCabin")
                    {
                        Rigidbody rb = go_truck.GetComponent<Rigidbody>();
                        if (rb != null)
                        {
                            float speed = rb.velocity.magnitude;
                            // Velocity is in m/s, and ×3.6 converts it to km/h, so 20 m/s becomes
                            // 72 km/h.
                            float speedInKMH = speed * 3.6f;

                            float money = getMotoringFine(speedInKMH);
                            if (money > 0.0f)
                            {
                                GameHelper.Base.Profiles.Capital -= money;
                                GameHelper.Base.Profiles.save();

                                go_radarTrapCam.SetActive(true);
                                makeScreenshot();

                                // The fine, speed and limit are cut to whole numbers for display.
                                GameHelper.Base.script_OnScreenNavi.display_RadarTrapImage((int)money, (int)speedInKMH, (int)limitInKMH);
                            }
                        }
                    }
                }
            }
        }
    }

    public void makeScreenshot()
    {
        // Only raises the flag, and the coroutine does the actual capture.
        if (doScreenshot == false) doScreenshot = true;
    }
}
