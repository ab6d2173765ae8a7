// Stand-in for the Logitech G SDK wrapper class (steering wheel and LED SDKs, which share the class
// name). No Logitech device is connected: every call reports failure (false).
public class LogitechGSDK
{
    public const int LOGI_LED_BITMAP_WIDTH = 21;
    public const int LOGI_LED_BITMAP_HEIGHT = 6;
    public const int LOGI_LED_BITMAP_BYTES_PER_KEY = 4;
    public const int LOGI_LED_BITMAP_SIZE = LOGI_LED_BITMAP_WIDTH * LOGI_LED_BITMAP_HEIGHT * LOGI_LED_BITMAP_BYTES_PER_KEY;

    public enum keyboardNames
    {
        /// <summary>
        /// Only Esc and F1 to F8 are listed here; the SDK's enum names every key of the keyboard.
        /// </summary>
        ESC = 0x01, F1 = 0x3b, F2 = 0x3c, F3 = 0x3d, F4 = 0x3e, F5 = 0x3f, F6 = 0x40, F7 = 0x41, F8 = 0x42
    }

    /// <summary>
    /// Empty here; the SDK's struct carries the wheel's settings, such as force and gain values.
    /// </summary>
    public struct LogiControllerPropertiesData
    {
    }

    // ---- steering wheel SDK ----

    public static bool LogiSteeringInitialize(bool ignoreXInputControllers) => false;

    public static bool LogiUpdate() => false;

    public static bool LogiIsConnected(int index) => false;

    public static bool LogiPlayLeds(int index, float currentRPM, float rpmFirstLedTurnsOn, float rpmRedLine) => false;

    public static bool LogiPlayDamperForce(int index, int coefficientPercentage) => false;

    public static bool LogiPlayFrontalCollisionForce(int index, int magnitudePercentage) => false;

    public static bool LogiPlaySideCollisionForce(int index, int magnitudePercentage) => false;

    public static bool LogiPlayBumpyRoadEffect(int index, int magnitudePercentage) => false;

    public static bool LogiStopBumpyRoadEffect(int index) => false;

    public static bool LogiPlaySlipperyRoadEffect(int index, int magnitudePercentage) => false;

    public static bool LogiStopSlipperyRoadEffect(int index) => false;

    public static bool LogiPlayDirtRoadEffect(int index, int magnitudePercentage) => false;

    public static bool LogiStopDirtRoadEffect(int index) => false;

    // ---- LED SDK ----

    public static bool LogiLedInit() => false;

    public static bool LogiLedSaveCurrentLighting() => false;

    public static bool LogiLedSetLighting(int redPercentage, int greenPercentage, int bluePercentage) => false;

    public static bool LogiLedSetLightingFromBitmap(byte[] bitmap) => false;

    public static bool LogiLedFlashLighting(int redPercentage, int greenPercentage, int bluePercentage, int milliSecondsDuration,
        int milliSecondsInterval) => false;

    public static bool LogiLedPulseLighting(int redPercentage, int greenPercentage, int bluePercentage, int milliSecondsDuration,
        int milliSecondsInterval) => false;

    public static bool LogiLedFlashSingleKey(keyboardNames keyName, int redPercentage, int greenPercentage, int bluePercentage,
        int msDuration, int msInterval) => false;

    public static bool LogiLedPulseSingleKey(keyboardNames keyName, int startRedPercentage, int startGreenPercentage,
        int startBluePercentage, int finishRedPercentage, int finishGreenPercentage, int finishBluePercentage, int msDuration,
        bool isInfinite) => false;

    public static bool LogiLedStopEffects() => false;

    public static bool LogiLedRestoreLighting() => false;

    /// <summary>
    /// Does nothing here; the SDK's call shuts the LED SDK down.
    /// </summary>
    public static void LogiLedShutdown() { }
}
