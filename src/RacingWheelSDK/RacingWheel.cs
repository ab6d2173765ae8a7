/*
 * Exposes the native RacingWheelWrapper library to C# through static P/Invoke bindings, plus
 * integer ids for effects, periodic shapes, device types, manufacturers and models that those
 * calls take as arguments. Each call addresses a controller by slot index. RacingWheelTest calls
 * Init once and then Update every frame before starting or stopping forces; most effects have a
 * matching Play and Stop call. GetStateUnity is the one managed helper: it copies a slot's native
 * input state into a DIJOYSTATE2ENGINES value, or returns a zeroed state if marshaling throws an
 * ArgumentException.
 */
using System.Runtime.InteropServices; //For DLLImport statements
using System.Text; //For string usage

namespace RacingWheelSDK {
    public class RacingWheel {
        #region Constants
        /// <summary>
        /// Count of controller slots. Nothing on the managed side checks an index against it, and
        /// RacingWheelTest only ever uses slot 0.
        /// </summary>
        public const int _MAX_CONTROLLERS = 2;

        /// <summary>
        /// Effect ids, as taken by the forceType parameter of IsPlaying; -1 stands for no effect.
        /// </summary>
        public const int _FORCE_NONE = -1;
        public const int _FORCE_SPRING = 0;
        public const int _FORCE_CONSTANT = 1;
        public const int _FORCE_DAMPER = 2;
        public const int _FORCE_SIDE_COLLISION = 3;
        public const int _FORCE_FRONTAL_COLLISION = 4;
        public const int _FORCE_DIRT_ROAD = 5;
        public const int _FORCE_BUMPY_ROAD = 6;
        public const int _FORCE_SLIPPERY_ROAD = 7;
        public const int _FORCE_SURFACE_EFFECT = 8;
        /// <summary>
        /// Counts the contiguous ids 0 to 8; the softstop and airborne ids below are numbered 10
        /// and 11, outside that range.
        /// </summary>
        public const int _NUMBER_FORCE_EFFECTS = 9;
        public const int _FORCE_SOFTSTOP = 10;
        public const int _FORCE_CAR_AIRBORNE = 11;

        public const int _PERIODICTYPE_NONE = -1;
        public const int _PERIODICTYPE_SINE = 0;
        public const int _PERIODICTYPE_SQUARE = 1;
        public const int _PERIODICTYPE_TRIANGLE = 2;

        /// <summary>
        /// Ids for the deviceType argument of IsDeviceConnected; _NUMBER_DEVICE_TYPES counts the
        /// four ids 0 to 3.
        /// </summary>
        public const int _DEVICE_TYPE_NONE = -1;
        public const int _DEVICE_TYPE_WHEEL = 0;
        public const int _DEVICE_TYPE_JOYSTICK = 1;
        public const int _DEVICE_TYPE_GAMEPAD = 2;
        public const int _DEVICE_TYPE_OTHER = 3;
        public const int _NUMBER_DEVICE_TYPES = 4;

        /// <summary>
        /// Ids for the manufacturerName argument of IsManufacturerConnected, which is an int, not a
        /// string.
        /// </summary>
        public const int _MANUFACTURER_NONE = -1;
        public const int _MANUFACTURER_TECH = 0;
        public const int _MANUFACTURER_MICROSOFT = 1;
        public const int _MANUFACTURER_OTHER = 2;

        /// <summary>
        /// Ids for the modelName argument of IsModelConnected; they run from 0 to 25 without gaps,
        /// so _NUMBER_MODELS (26) is both the count and one past the last id.
        /// </summary>
        public const int _MODEL_G27 = 0;
        public const int _MODEL_DRIVING_FORCE_GT = 1;
        public const int _MODEL_G25 = 2;
        public const int _MODEL_MOMO_RACING = 3;
        public const int _MODEL_MOMO_FORCE = 4;
        public const int _MODEL_DRIVING_FORCE_PRO = 5;
        public const int _MODEL_DRIVING_FORCE = 6;
        public const int _MODEL_NASCAR_RACING_WHEEL = 7;
        public const int _MODEL_FORMULA_FORCE = 8;
        public const int _MODEL_FORMULA_FORCE_GP = 9;
        public const int _MODEL_FORCE_3D_PRO = 10;
        public const int _MODEL_EXTREME_3D_PRO = 11;
        public const int _MODEL_FREEDOM_24 = 12;
        public const int _MODEL_ATTACK_3 = 13;
        public const int _MODEL_FORCE_3D = 14;
        public const int _MODEL_STRIKE_FORCE_3D = 15;
        public const int _MODEL_G940_JOYSTICK = 16;
        public const int _MODEL_G940_THROTTLE = 17;
        public const int _MODEL_G940_PEDALS = 18;
        public const int _MODEL_RUMBLEPAD = 19;
        public const int _MODEL_RUMBLEPAD_2 = 20;
        public const int _MODEL_CORDLESS_RUMBLEPAD_2 = 21;
        public const int _MODEL_CORDLESS_GAMEPAD = 22;
        public const int _MODEL_DUAL_ACTION_GAMEPAD = 23;
        public const int _MODEL_PRECISION_GAMEPAD_2 = 24;
        public const int _MODEL_CHILLSTREAM = 25;
        public const int _NUMBER_MODELS = 26;
        #endregion

        #region Structures
        /// <summary>
        /// Passed by value to SetPreferredControllerProperties and filled in place by
        /// GetCurrentControllerProperties, so the field order and sizes must match the native
        /// struct exactly. Each bool field marshals by default as a 4-byte Win32 BOOL, so all ten
        /// fields take 4 bytes each (40 in all), and the 2-byte packing adds no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        public struct ControllerPropertiesData {
            public bool forceEnable;
            public int overallGain;
            public int springGain;
            public int damperGain;
            public bool defaultSpringEnabled;
            public int defaultSpringGain;
            public bool combinePedals;
            public int wheelRange;
            public bool gameSettingsEnabled;
            public bool allowGameSettings;
        }

        /// <summary>
        /// Managed mirror of the native block that GetStateEngines points to, read only through
        /// Marshal.PtrToStructure in GetStateUnity. The ByValArray fields are laid out inline, so
        /// the layout is 6 axes (24 bytes), 2 sliders (8), 4 POV values (16) and 128 button bytes,
        /// then three groups of 6 axes plus 2 sliders (32 bytes each): 272 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        public struct DIJOYSTATE2ENGINES {
            public int lX;
            public int lY;
            public int lZ;
            public int lRx;
            public int lRy;
            public int lRz;

            /// <summary>
            /// SizeConst embeds exactly 2 ints inline rather than a pointer; when copying out,
            /// PtrToStructure creates a new 2-element array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public int[] rglSlider;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public uint[] rgdwPOV;                 // Point of views
            /// <summary>
            /// One byte per button, stored at byte offsets 48 to 175 of the block.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] rgbButtons;              // 128 buttons

            /// <summary>
            /// The second group of six axes and two sliders starts at byte offset 176, right after
            /// the buttons.
            /// </summary>
            public int lVX;
            public int lVY;
            public int lVZ;
            public int lVRx;
            public int lVRy;
            public int lVRz;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public int[] rglVSlider;

            public int lAX;                    // X axis acceleration
            public int lAY;                    // Y axis acceleration
            public int lAZ;                    // Z axis acceleration
            public int lARx;                   // Rx axis acceleration
            public int lARy;                   // Ry axis acceleration
            public int lARz;                   // Rz axis acceleration

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public int[] rglASlider;               // Extra axis acceleration

            public int lFX;                    // X axis force
            public int lFY;                    // Y axis force
            public int lFZ;                    // Z axis force
            public int lFRx;                   // Rx axis force
            public int lFRy;                   // Ry axis force
            public int lFRz;                   // Rz axis force

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public int[] rglFSlider;               // Extra axis force
        };
        #endregion

        #region Functions
        /// <summary>
        /// Each import binds by name to an export of RacingWheelWrapper using the cdecl convention.
        /// The library loads on first use, so a missing library or export shows up at that call as
        /// DllNotFoundException or EntryPointNotFoundException. Functions declared to return C#
        /// long expect a 64-bit native return value.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern long FreeInput();

        /// <summary>
        /// RacingWheelTest calls this once in Start, before any other call, and logs its result.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern long Init();

        /// <summary>
        /// RacingWheelTest calls this every frame before its force calls for that frame.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern long Update();

        /// <summary>
        /// Returns a raw pointer to native memory laid out as DIJOYSTATE2ENGINES. GetStateUnity
        /// copies that block into a managed value. No CharSet is given here because the signature
        /// has no strings.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr GetStateEngines(int index);

        /// <summary>
        /// With CharSet.Unicode the StringBuilder is marshaled as a UTF-16 buffer; pass its
        /// capacity as bufferSize so the native side has a bound on how many characters it may
        /// write.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool GetFriendlyProductName(int index, StringBuilder buffer, int bufferSize);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool IsConnected(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool IsDeviceConnected(int index, int deviceType);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool IsManufacturerConnected(int index, int manufacturerName);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool IsModelConnected(int index, int modelName);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool ButtonTriggered(int index, int buttonNbr);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool ButtonReleased(int index, int buttonNbr);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool ButtonIsPressed(int index, int buttonNbr);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool GenerateNonLinearValues(int index, int nonLinCoeff);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int GetNonLinearValue(int index, int inputValue);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool HasForceFeedback(int index);

        /// <summary>
        /// forceType takes one of the _FORCE_ ids above.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool IsPlaying(int index, int forceType);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int GetPlayingEffect(int index);

        /// <summary>
        /// PlaySpringForce, PlayDamperForce and PlayVibration return C# long, unlike the
        /// bool-returning Play calls; RacingWheelTest logs the PlayDamperForce value every frame.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern long PlaySpringForce(int index, int offsetPercentage, int saturationPercentage, int coefficientPercentage);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopSpringForce(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool PlayConstantForce(int index, int magnitudePercentage);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopConstantForce(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern long PlayDamperForce(int index, int coefficientPercentage);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopDamperForce(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern long PlayVibration(int index, int vibrationMagnitude);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopVibration(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool PlaySideCollisionForce(int index, int magnitudePercentage);

        /// <summary>
        /// This is the only effect call that takes a duration (a float, in seconds), and it returns
        /// an int rather than a bool; it has no matching Stop call.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int PlayFrontalCollisionForce(int index, int magnitudePercentage, float durationSeconds);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool PlayDirtRoadEffect(int index, int magnitudePercentage);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopDirtRoadEffect(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool PlayBumpyRoadEffect(int index, int magnitudePercentage);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopBumpyRoadEffect(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool PlaySlipperyRoadEffect(int index, int magnitudePercentage);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopSlipperyRoadEffect(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool PlaySurfaceEffect(int index, int type, int magnitudePercentage, int period);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopSurfaceEffect(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool PlayCarAirborne(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopCarAirborne(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool PlaySoftstopForce(int index, int usableRangePercentage);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool StopSoftstopForce(int index);

        /// <summary>
        /// Takes no slot index and passes the struct by value, so the native side gets a copy and
        /// nothing is written back.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool SetPreferredControllerProperties(ControllerPropertiesData properties);

        /// <summary>
        /// Passed by ref so the native side fills the caller's struct for the given slot; C#
        /// requires the variable to be assigned before it is passed.
        /// </summary>
        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool GetCurrentControllerProperties(int index, ref ControllerPropertiesData properties);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern int GetShifterMode(int index);

        [DllImport("RacingWheelWrapper", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern bool PlayLeds(int index, float currentRPM, float rpmFirstLedTurnsOn, float rpmRedLine);
        #endregion

        /// <summary>
        /// Returns a slot's native state by value. The struct and its six arrays are preallocated
        /// at their declared sizes (2, 4, 128, 2, 2, 2), so if marshaling throws an
        /// ArgumentException the caller still gets a zeroed state whose arrays are not null.
        /// </summary>
        public static DIJOYSTATE2ENGINES GetStateUnity(int index) {
            DIJOYSTATE2ENGINES engine = new DIJOYSTATE2ENGINES();
            engine.rglSlider = new int[2];
            engine.rgdwPOV = new uint[4];
            engine.rgbButtons = new byte[128];
            engine.rglVSlider = new int[2];
            engine.rglASlider = new int[2];
            engine.rglFSlider = new int[2];

            try {
                // On success PtrToStructure builds new arrays for the ByValArray fields, which
                // replace the preallocated ones. Only ArgumentException is caught; any other
                // exception propagates to the caller.
                engine = (DIJOYSTATE2ENGINES)Marshal.PtrToStructure(GetStateEngines(index), typeof(DIJOYSTATE2ENGINES));
            } catch (System.ArgumentException) {
                UnityEngine.Debug.Log("Exception catched");
            }

            return engine;

        }
    }
}
