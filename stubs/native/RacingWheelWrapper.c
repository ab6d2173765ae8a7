/* Stand-in for the native racing-wheel library "RacingWheelWrapper" imported by
   src/RacingWheelSDK/RacingWheel.cs (Cdecl). No wheel is connected: every call reports failure
   (a 4-byte BOOL false, 0 or -1), and the device state reads as all zeros. */
#include <stdint.h>

typedef uint16_t wchar16;

/* RacingWheel.ControllerPropertiesData: ten 4-byte fields, passed by value or by reference. */
typedef struct
{
    int32_t forceEnable, overallGain, springGain, damperGain, defaultSpringEnabled, defaultSpringGain,
        combinePedals, wheelRange, gameSettingsEnabled, allowGameSettings;
} ControllerPropertiesData;

/* Room for RacingWheel.DIJOYSTATE2ENGINES (272 bytes), all zeros. */
static unsigned char s_State[512];

int64_t FreeInput(void) { return 0; }
int64_t Init(void) { return 0; }
int64_t Update(void) { return 0; }
void *GetStateEngines(int32_t index) { (void)index; return s_State; }

int32_t GetFriendlyProductName(int32_t index, wchar16 *buffer, int32_t bufferSize)
{
    (void)index;
    if (buffer != 0 && bufferSize > 0) buffer[0] = 0;
    return 0;
}

int32_t IsConnected(int32_t index) { (void)index; return 0; }
int32_t IsDeviceConnected(int32_t index, int32_t deviceType) { (void)index; (void)deviceType; return 0; }
int32_t IsManufacturerConnected(int32_t index, int32_t manufacturerName) { (void)index; (void)manufacturerName; return 0; }
int32_t IsModelConnected(int32_t index, int32_t modelName) { (void)index; (void)modelName; return 0; }
int32_t ButtonTriggered(int32_t index, int32_t buttonNbr) { (void)index; (void)buttonNbr; return 0; }
int32_t ButtonReleased(int32_t index, int32_t buttonNbr) { (void)index; (void)buttonNbr; return 0; }
int32_t ButtonIsPressed(int32_t index, int32_t buttonNbr) { (void)index; (void)buttonNbr; return 0; }
int32_t GenerateNonLinearValues(int32_t index, int32_t nonLinCoeff) { (void)index; (void)nonLinCoeff; return 0; }
int32_t GetNonLinearValue(int32_t index, int32_t inputValue) { (void)index; (void)inputValue; return 0; }
int32_t HasForceFeedback(int32_t index) { (void)index; return 0; }
int32_t IsPlaying(int32_t index, int32_t forceType) { (void)index; (void)forceType; return 0; }
int32_t GetPlayingEffect(int32_t index) { (void)index; return -1; }

int64_t PlaySpringForce(int32_t index, int32_t offsetPercentage, int32_t saturationPercentage, int32_t coefficientPercentage)
{
    (void)index; (void)offsetPercentage; (void)saturationPercentage; (void)coefficientPercentage;
    return 0;
}

int32_t StopSpringForce(int32_t index) { (void)index; return 0; }
int32_t PlayConstantForce(int32_t index, int32_t magnitudePercentage) { (void)index; (void)magnitudePercentage; return 0; }
int32_t StopConstantForce(int32_t index) { (void)index; return 0; }
int64_t PlayDamperForce(int32_t index, int32_t coefficientPercentage) { (void)index; (void)coefficientPercentage; return 0; }
int32_t StopDamperForce(int32_t index) { (void)index; return 0; }
int64_t PlayVibration(int32_t index, int32_t vibrationMagnitude) { (void)index; (void)vibrationMagnitude; return 0; }
int32_t StopVibration(int32_t index) { (void)index; return 0; }
int32_t PlaySideCollisionForce(int32_t index, int32_t magnitudePercentage) { (void)index; (void)magnitudePercentage; return 0; }

int32_t PlayFrontalCollisionForce(int32_t index, int32_t magnitudePercentage, float durationSeconds)
{
    (void)index; (void)magnitudePercentage; (void)durationSeconds;
    return 0;
}

int32_t PlayDirtRoadEffect(int32_t index, int32_t magnitudePercentage) { (void)index; (void)magnitudePercentage; return 0; }
int32_t StopDirtRoadEffect(int32_t index) { (void)index; return 0; }
int32_t PlayBumpyRoadEffect(int32_t index, int32_t magnitudePercentage) { (void)index; (void)magnitudePercentage; return 0; }
int32_t StopBumpyRoadEffect(int32_t index) { (void)index; return 0; }
int32_t PlaySlipperyRoadEffect(int32_t index, int32_t magnitudePercentage) { (void)index; (void)magnitudePercentage; return 0; }
int32_t StopSlipperyRoadEffect(int32_t index) { (void)index; return 0; }

int32_t PlaySurfaceEffect(int32_t index, int32_t type, int32_t magnitudePercentage, int32_t period)
{
    (void)index; (void)type; (void)magnitudePercentage; (void)period;
    return 0;
}

int32_t StopSurfaceEffect(int32_t index) { (void)index; return 0; }
int32_t PlayCarAirborne(int32_t index) { (void)index; return 0; }
int32_t StopCarAirborne(int32_t index) { (void)index; return 0; }
int32_t PlaySoftstopForce(int32_t index, int32_t usableRangePercentage) { (void)index; (void)usableRangePercentage; return 0; }
int32_t StopSoftstopForce(int32_t index) { (void)index; return 0; }
int32_t SetPreferredControllerProperties(ControllerPropertiesData properties) { (void)properties; return 0; }

int32_t GetCurrentControllerProperties(int32_t index, ControllerPropertiesData *properties)
{
    (void)index; (void)properties;
    return 0;
}

int32_t GetShifterMode(int32_t index) { (void)index; return -1; }

int32_t PlayLeds(int32_t index, float currentRPM, float rpmFirstLedTurnsOn, float rpmRedLine)
{
    (void)index; (void)currentRPM; (void)rpmFirstLedTurnsOn; (void)rpmRedLine;
    return 0;
}
