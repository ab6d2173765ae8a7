/*
 * Test harness for Logitech LED lighting. Start initialises the SDK and saves the current
 * lighting. Update turns held keys and mouse buttons into random colour, bitmap, flash, pulse and
 * per-key effects. OnDestroy restores the saved lighting and then shuts the SDK down, so
 * initialisation and shutdown bracket every other SDK call made here.
 */
using UnityEngine;

public class LogitechLed : MonoBehaviour {

    /// <summary>
    /// Last random colour components, each 0 to 99, overwritten by each effect branch.
    /// </summary>
    private int red;
    private int blue;
    private int green;
    public string effectLabel;


	// Use this for initialization
	void Start () {

        blue = 0;
        red = 0;
        green = 0;

        LogitechGSDK.LogiLedInit();
        // Saved here so OnDestroy can put the previous lighting back.
        LogitechGSDK.LogiLedSaveCurrentLighting();

        effectLabel="Press F to test flashing effect, P to test pulsing effect \n Press mouse1 to set all lighting to random color, mouse 2 to set G910 to random bitmap \nPress E to start per-key effects (F1-F12) show on supported devices \nPress S to stop the effects \n";
    }
	
	// Update is called once per frame
	void Update ()
    {

        // GetKey is true on every frame the button is held, so holding it sends a new random
        // colour each frame.
        if (Input.GetKey(KeyCode.Mouse0))
        {
            System.Random rnd = new System.Random ();
            red = rnd.Next(0, 100);
            blue = rnd.Next(0, 100);
            green = rnd.Next(0, 100);
            LogitechGSDK.LogiLedSetLighting(red, blue, green);
        }
        if(Input.GetKey(KeyCode.Mouse1))
        {
            // One random byte per bitmap entry, each 0 to 254 because the upper bound of Next is
            // exclusive.
            byte[] bitmap = new byte[LogitechGSDK.LOGI_LED_BITMAP_SIZE];
            System.Random rnd = new System.Random();
            for (int i = 0; i < LogitechGSDK.LOGI_LED_BITMAP_SIZE; i++)
            {
                bitmap[i] = (byte)(rnd.Next(0,255));
            }
            LogitechGSDK.LogiLedSetLightingFromBitmap(bitmap);
        }

        if(Input.GetKey(KeyCode.F))
        {
            System.Random rnd = new System.Random();
            red = rnd.Next(0, 100);
            blue = rnd.Next(0, 100);
            green = rnd.Next(0, 100);
            LogitechGSDK.LogiLedFlashLighting(red, blue, green, 0, 200);
        }
        if (Input.GetKey(KeyCode.P))
        {
            System.Random rnd = new System.Random();
            red = rnd.Next(0, 100);
            blue = rnd.Next(0, 100);
            green = rnd.Next(0, 100);
            LogitechGSDK.LogiLedPulseLighting(red, blue, green, 0, 100);
        }
        if (Input.GetKey(KeyCode.E)) {
            System.Random rnd = new System.Random();
            red = rnd.Next(0, 100);
            blue = rnd.Next(0, 100);
            green = rnd.Next(0, 100);
            // F1 to F4 share this one duration and end-colour set. The colour is then rerolled,
            // and F5 to F8 flash with it and one holdDuration drawn from 50 to 199.
            int _duration = rnd.Next(0, 100);
            int _endgreen = rnd.Next(0, 100);
            int _endblue = rnd.Next(0, 100);

            LogitechGSDK.LogiLedPulseSingleKey(LogitechGSDK.keyboardNames.F1, _duration, _endblue, _endgreen, red, green, blue, 100, true);
            LogitechGSDK.LogiLedPulseSingleKey(LogitechGSDK.keyboardNames.F2, _duration, _endblue, _endgreen, red, green, blue, 100, true);
            LogitechGSDK.LogiLedPulseSingleKey(LogitechGSDK.keyboardNames.F3, _duration, _endblue, _endgreen, red, green, blue, 100, true);
            LogitechGSDK.LogiLedPulseSingleKey(LogitechGSDK.keyboardNames.F4, _duration, _endblue, _endgreen, red, green, blue, 100, true);
            red = rnd.Next(0, 100);
            blue = rnd.Next(0, 100);
            green = rnd.Next(0, 100);
            int holdDuration = rnd.Next(50, 200);
            LogitechGSDK.LogiLedFlashSingleKey(LogitechGSDK.keyboardNames.F5, red, green, blue, 0, holdDuration);
            LogitechGSDK.LogiLedFlashSingleKey(LogitechGSDK.keyboardNames.F6, red, green, blue, 0, holdDuration);
            LogitechGSDK.LogiLedFlashSingleKey(LogitechGSDK.keyboardNames.F7, red, green, blue, 0, holdDuration);
            LogitechGSDK.LogiLedFlashSingleKey(LogitechGSDK.keyboardNames.F8, red, green, blue, 0, holdDuration);


        }
        // Stops running effects. The saved lighting is only restored in OnDestroy.
        if (Input.GetKey(KeyCode.S)) {

            LogitechGSDK.LogiLedStopEffects();

        }
    }
    void OnDestroy()
    {
        
        // Restores the lighting saved in Start while the SDK is still initialised, then shuts it
        // down.
        LogitechGSDK.LogiLedRestoreLighting();
		LogitechGSDK.LogiLedShutdown();
    }
}
